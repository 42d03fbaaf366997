namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The values run 1 to 4; none is 0.
    /// </summary>
    public enum XlDataSeriesDate
    {
        xlDay = 1,
        xlWeekday = 2,
        xlMonth = 3,
        xlYear = 4
    }
}
