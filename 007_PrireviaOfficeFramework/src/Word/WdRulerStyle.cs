namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// No adjustment is zero, the value of an unset field.
    /// </summary>
    public enum WdRulerStyle
    {
        wdAdjustNone = 0,
        wdAdjustProportional = 1,
        wdAdjustFirstColumn = 2,
        wdAdjustSameWidth = 3
    }
}
