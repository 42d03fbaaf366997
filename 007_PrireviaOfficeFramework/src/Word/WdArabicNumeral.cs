/*
 * Four numeral settings numbered 0 to 3; wdNumeralArabic is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdArabicNumeral
    {
        wdNumeralArabic = 0,
        wdNumeralHindi = 1,
        wdNumeralContext = 2,
        wdNumeralSystem = 3
    }
}
