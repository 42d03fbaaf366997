namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The members are declared out of numeric order: xlValue is 2 and xlSeriesAxis is 3. No member
    /// is 0.
    /// </summary>
    public enum XlAxisType
    {
        xlCategory = 1,
        xlSeriesAxis = 3,
        xlValue = 2
    }
}
