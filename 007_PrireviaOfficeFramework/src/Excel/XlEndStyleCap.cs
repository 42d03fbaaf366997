namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only 1 and 2 are named; a default value of 0 matches neither.
    /// </summary>
    public enum XlEndStyleCap
    {
        xlCap = 1,
        xlNoCap = 2
    }
}
