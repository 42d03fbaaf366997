namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The members are not in numeric order; none is 0.
    /// </summary>
    public enum XlDisplayBlanksAs
    {
        xlInterpolated = 3,
        xlNotPlotted = 1,
        xlZero = 2
    }
}
