namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Only some built-in dialogs are named; any other dialog number passes through by cast.
    /// </summary>
    public enum WdWordDialog
    {
        wdDialogFileNew = 79,
        wdDialogFileOpen = 80,
        wdDialogFileSaveAs = 84,
        wdDialogFileSummaryInfo = 86,
        wdDialogFilePrint = 88,
        wdDialogInsertBreak = 159,
        wdDialogInsertSymbol = 162,
        wdDialogInsertPicture = 163,
        wdDialogEditFind = 112,
        wdDialogEditReplace = 117,
        wdDialogFormatFont = 174,
        wdDialogFormatParagraph = 175,
        wdDialogFilePageSetup = 178,
        wdDialogEditGoTo = 896,
        wdDialogInsertHyperlink = 925,
        wdDialogToolsOptions = 974
    }
}
