namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// -4142 is shared with xlNoSelection and xlErrorBarIncludeNone; no member is 1 or 0.
    /// </summary>
    public enum XlDataLabelsType
    {
        xlDataLabelsShowNone = -4142,
        xlDataLabelsShowValue = 2,
        xlDataLabelsShowPercent = 3,
        xlDataLabelsShowLabel = 4,
        xlDataLabelsShowLabelAndPercent = 5,
        xlDataLabelsShowBubbleSizes = 6
    }
}
