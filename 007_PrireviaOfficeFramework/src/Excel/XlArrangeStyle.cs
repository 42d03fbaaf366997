namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// These values are Excel's own codes, so keep them as given. No member is 0.
    /// </summary>
    public enum XlArrangeStyle
    {
        xlArrangeStyleCascade = 7,
        xlArrangeStyleHorizontal = -4128,
        xlArrangeStyleTiled = 1,
        xlArrangeStyleVertical = -4166
    }
}
