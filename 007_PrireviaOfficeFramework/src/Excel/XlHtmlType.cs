namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Declaration order differs from value order: xlHtmlList is 2 and xlHtmlChart is 3.
    /// </summary>
    public enum XlHtmlType
    {
        xlHtmlCalc = 1,
        xlHtmlChart = 3,
        xlHtmlList = 2,
        xlHtmlStatic = 0
    }
}
