/*
 * Baseline alignment options numbered 0 to 4; wdBaselineAlignTop is 0 and therefore the default
 * value.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdBaselineAlignment
    {
        wdBaselineAlignTop = 0,
        wdBaselineAlignCenter = 1,
        wdBaselineAlignBaseline = 2,
        wdBaselineAlignFarEast50 = 3,
        wdBaselineAlignAuto = 4,
    }
}
