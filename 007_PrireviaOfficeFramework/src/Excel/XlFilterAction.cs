namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only 1 and 2 are named; a default value of 0 matches neither.
    /// </summary>
    public enum XlFilterAction
    {
        xlFilterCopy = 2,
        xlFilterInPlace = 1
    }
}
