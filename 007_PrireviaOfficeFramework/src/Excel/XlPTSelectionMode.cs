namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Values are sparse and unordered, and xlFirstRow at 256 is the largest.
    /// </summary>
    public enum XlPTSelectionMode
    {
        xlBlanks = 4,
        xlButton = 15,
        xlDataAndLabel = 0,
        xlDataOnly = 2,
        xlFirstRow = 256,
        xlLabelOnly = 1,
        xlOrigin = 3
    }
}
