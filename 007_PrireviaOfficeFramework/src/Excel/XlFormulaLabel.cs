namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Members are not in numeric order, and xlNoLabels alone is negative.
    /// </summary>
    public enum XlFormulaLabel
    {
        xlColumnLabels = 2,
        xlMixedLabels = 3,
        xlNoLabels = -4142,
        xlRowLabels = 1
    }
}
