namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The values run 1 to 4; none is 0, so a default value matches no split type.
    /// </summary>
    public enum XlChartSplitType
    {
        xlSplitByPosition = 1,
        xlSplitByValue = 2,
        xlSplitByPercentValue = 3,
        xlSplitByCustomSplit = 4
    }
}
