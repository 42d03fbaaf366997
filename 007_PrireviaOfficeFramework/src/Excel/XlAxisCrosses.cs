namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// -4105 here is the same number as xlAutomaticScale and xlCommandUnderlinesAutomatic, and
    /// -4114 the same as xlErrorBarTypeCustom.
    /// </summary>
    public enum XlAxisCrosses
    {
        xlAxisCrossesAutomatic = -4105,
        xlAxisCrossesCustom = -4114,
        xlAxisCrossesMaximum = 2,
        xlAxisCrossesMinimum = 4
    }
}
