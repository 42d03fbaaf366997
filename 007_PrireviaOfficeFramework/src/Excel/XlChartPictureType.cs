namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The members are listed in descending order, 3 to 1; none is 0.
    /// </summary>
    public enum XlChartPictureType
    {
        xlStackScale = 3,
        xlStack = 2,
        xlStretch = 1
    }
}
