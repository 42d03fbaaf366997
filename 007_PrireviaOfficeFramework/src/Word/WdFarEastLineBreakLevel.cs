/*
 * Three line-break levels 0 to 2; Normal is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdFarEastLineBreakLevel
    {
        wdFarEastLineBreakLevelNormal = 0,
        wdFarEastLineBreakLevelStrict = 1,
        wdFarEastLineBreakLevelCustom = 2,
    }
}
