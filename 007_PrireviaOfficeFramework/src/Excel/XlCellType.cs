namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Negative and small positive codes are mixed, not in numeric order. None is 0, so a default
    /// value matches no cell type.
    /// </summary>
    public enum XlCellType
    {
        xlCellTypeAllFormatConditions = -4172,
        xlCellTypeAllValidation = -4174,
        xlCellTypeBlanks = 4,
        xlCellTypeComments = -4144,
        xlCellTypeConstants = 2,
        xlCellTypeFormulas = -4123,
        xlCellTypeLastCell = 11,
        xlCellTypeSameFormatConditions = -4173,
        xlCellTypeSameValidation = -4175,
        xlCellTypeVisible = 12
    }
}
