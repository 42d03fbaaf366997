namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only the two special indexes are named; palette colours 1 to 56 pass as plain numbers.
    /// </summary>
    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105,
        xlColorIndexNone = -4142
    }
}
