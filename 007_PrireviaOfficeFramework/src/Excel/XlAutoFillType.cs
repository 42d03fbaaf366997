namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlFillDefault is 0, so an unset field reads as the default fill; the members are not listed
    /// in numeric order.
    /// </summary>
    public enum XlAutoFillType
    {
        xlFillCopy = 1,
        xlFillDays = 5,
        xlFillDefault = 0,
        xlFillFormats = 3,
        xlFillMonths = 7,
        xlFillSeries = 2,
        xlFillValues = 4,
        xlFillWeekdays = 6,
        xlFillYears = 8,
        xlGrowthTrend = 10,
        xlLinearTrend = 9
    }
}
