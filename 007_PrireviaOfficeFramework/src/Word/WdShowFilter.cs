namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Styles available is zero; the formatting filters take three to five.
    /// </summary>
    public enum WdShowFilter
    {
        wdShowFilterStylesAvailable = 0,
        wdShowFilterStylesInUse = 1,
        wdShowFilterStylesAll = 2,
        wdShowFilterFormattingInUse = 3,
        wdShowFilterFormattingAvailable = 4,
        wdShowFilterFormattingRecommended = 5
    }
}
