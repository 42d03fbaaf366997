namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Numbers have gaps, such as 5, 8 and 12 to 19; a cast from those ints names no member.
    /// </summary>
    public enum WdUnderline
    {
        wdUnderlineNone = 0,
        wdUnderlineSingle = 1,
        wdUnderlineWords = 2,
        wdUnderlineDouble = 3,
        wdUnderlineDotted = 4,
        wdUnderlineThick = 6,
        wdUnderlineDash = 7,
        wdUnderlineDotDash = 9,
        wdUnderlineDotDotDash = 10,
        wdUnderlineWavy = 11,
        wdUnderlineDottedHeavy = 20,
        wdUnderlineDashHeavy = 23,
        wdUnderlineDotDashHeavy = 25,
        wdUnderlineDotDotDashHeavy = 26,
        wdUnderlineWavyHeavy = 27,
        wdUnderlineDashLong = 39,
        wdUnderlineWavyDouble = 43,
        wdUnderlineDashLongHeavy = 55
    }
}
