namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Five is skipped and List is six, so the values are not contiguous.
    /// </summary>
    public enum WdTabAlignment
    {
        wdAlignTabLeft = 0,
        wdAlignTabCenter = 1,
        wdAlignTabRight = 2,
        wdAlignTabDecimal = 3,
        wdAlignTabBar = 4,
        wdAlignTabList = 6
    }
}
