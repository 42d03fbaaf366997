namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// No member is 0, so a default value matches neither copy nor cut.
    /// </summary>
    public enum XlCutCopyMode
    {
        xlCopy = 1,
        xlCut = 2
    }
}
