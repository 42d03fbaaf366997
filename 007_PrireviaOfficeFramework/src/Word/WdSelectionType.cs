namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero means no selection, the value an unset field holds.
    /// </summary>
    public enum WdSelectionType
    {
        wdNoSelection = 0,
        wdSelectionIP = 1,
        wdSelectionNormal = 2,
        wdSelectionFrame = 3,
        wdSelectionColumn = 4,
        wdSelectionRow = 5,
        wdSelectionBlock = 6,
        wdSelectionInlineShape = 7,
        wdSelectionShape = 8
    }
}
