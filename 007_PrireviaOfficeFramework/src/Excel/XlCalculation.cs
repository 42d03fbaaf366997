namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Automatic and Manual are shared negative constants; only SemiAutomatic is a small number.
    /// </summary>
    public enum XlCalculation
    {
        xlCalculationAutomatic = -4105,
        xlCalculationManual = -4135,
        xlCalculationSemiautomatic = 2
    }
}
