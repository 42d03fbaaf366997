namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// -4105 is shared with xlAxisCrossesAutomatic; no member is 0.
    /// </summary>
    public enum XlCategoryType
    {
        xlAutomaticScale = -4105,
        xlCategoryScale = 2,
        xlTimeScale = 3
    }
}
