namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Both -4105 and -4146 are Excel codes; no member is 0.
    /// </summary>
    public enum XlCommandUnderlines
    {
        xlCommandUnderlinesAutomatic = -4105,
        xlCommandUnderlinesOff = -4146,
        xlCommandUnderlinesOn = 1
    }
}
