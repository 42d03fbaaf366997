/*
 * Three comparison targets 0 to 2; wdCompareTargetSelected is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCompareTarget
    {
        wdCompareTargetSelected = 0,
        wdCompareTargetCurrent = 1,
        wdCompareTargetNew = 2,
    }
}
