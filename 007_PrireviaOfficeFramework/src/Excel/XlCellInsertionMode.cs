namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlOverwriteCells is 0, so an unset field reads as overwriting.
    /// </summary>
    public enum XlCellInsertionMode
    {
        xlInsertDeleteCells = 1,
        xlInsertEntireRows = 2,
        xlOverwriteCells = 0
    }
}
