namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// -4114 and -4155 are shared with xlAxisCrossesCustom and xlStDev. No member is 3 or 0.
    /// </summary>
    public enum XlErrorBarType
    {
        xlErrorBarTypeCustom = -4114,
        xlErrorBarTypeFixedValue = 1,
        xlErrorBarTypePercent = 2,
        xlErrorBarTypeStDev = -4155,
        xlErrorBarTypeStError = 4
    }
}
