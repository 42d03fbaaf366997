namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlDataSeriesLinear is -4132 while the rest run 2 to 4; no member is 1 or 0.
    /// </summary>
    public enum XlDataSeriesType
    {
        xlDataSeriesLinear = -4132,
        xlGrowth = 2,
        xlChronological = 3,
        xlAutoFill = 4
    }
}
