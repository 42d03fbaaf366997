namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The values run 1 to 3 with no 0 member.
    /// </summary>
    public enum XlChartLocation
    {
        xlLocationAsNewSheet = 1,
        xlLocationAsObject = 2,
        xlLocationAutomatic = 3
    }
}
