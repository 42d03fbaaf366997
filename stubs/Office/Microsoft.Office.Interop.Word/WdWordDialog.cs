// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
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
        wdDialogToolsOptions = 974,
    }
}
