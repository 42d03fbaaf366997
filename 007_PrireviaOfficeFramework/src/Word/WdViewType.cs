namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// wdPageView is the old name of wdPrintView (both 3).
    /// </summary>
    public enum WdViewType
    {
        wdNormalView = 1,
        wdOutlineView = 2,
        wdPrintView = 3,
        wdPageView = 3,
        wdPrintPreview = 4,
        wdMasterView = 5,
        wdWebView = 6,
        wdReadingView = 7,
        wdConflictView = 8
    }
}
