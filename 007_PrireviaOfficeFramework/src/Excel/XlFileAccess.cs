namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only 2 and 3 are named; a default value of 0 matches neither.
    /// </summary>
    public enum XlFileAccess
    {
        xlReadOnly = 3,
        xlReadWrite = 2
    }
}
