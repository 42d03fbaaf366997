namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// No member is 0; xlErrorBarIncludeNone is -4142, the same as xlDataLabelsShowNone.
    /// </summary>
    public enum XlErrorBarInclude
    {
        xlErrorBarIncludeBoth = 1,
        xlErrorBarIncludeMinusValues = 3,
        xlErrorBarIncludeNone = -4142,
        xlErrorBarIncludePlusValues = 2
    }
}
