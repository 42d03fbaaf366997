namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only 1 and 2 are named; default(XlAxisGroup) is 0 and matches neither.
    /// </summary>
    public enum XlAxisGroup
    {
        xlPrimary = 1,
        xlSecondary = 2
    }
}
