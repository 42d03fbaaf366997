/*
 * Four conversion rules numbered 0 to 3; wdNeverConvert is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdChevronConvertRule
    {
        wdNeverConvert = 0,
        wdAlwaysConvert = 1,
        wdAskToNotConvert = 2,
        wdAskToConvert = 3,
    }
}
