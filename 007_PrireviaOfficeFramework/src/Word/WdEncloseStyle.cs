/*
 * Three enclose styles 0 to 2; wdEncloseStyleNone is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEncloseStyle
    {
        wdEncloseStyleNone = 0,
        wdEncloseStyleSmall = 1,
        wdEncloseStyleLarge = 2,
    }
}
