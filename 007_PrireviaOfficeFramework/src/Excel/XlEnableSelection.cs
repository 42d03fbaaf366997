namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlNoRestrictions is 0, so a default value reads as xlNoRestrictions; -4142 is xlNoSelection.
    /// </summary>
    public enum XlEnableSelection
    {
        xlNoRestrictions = 0,
        xlNoSelection = -4142,
        xlUnlockedCells = 1
    }
}
