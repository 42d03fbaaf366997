namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Border line styles; dash, dot, double and none are shared negative constants.
    /// </summary>
    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDash = -4115,
        xlDot = -4118,
        xlDouble = -4119,
        xlLineStyleNone = -4142
    }
}
