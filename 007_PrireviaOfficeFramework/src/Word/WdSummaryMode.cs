namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Highlight is zero, the value an unset field holds.
    /// </summary>
    public enum WdSummaryMode
    {
        wdSummaryModeHighlight = 0,
        wdSummaryModeHideAllButSummary = 1,
        wdSummaryModeInsert = 2,
        wdSummaryModeCreateNew = 3
    }
}
