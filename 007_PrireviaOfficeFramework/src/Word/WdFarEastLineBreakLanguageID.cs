/*
 * Four line-break language identifiers with large, non-consecutive values; the default zero has no
 * name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdFarEastLineBreakLanguageID
    {
        wdLineBreakTraditionalChinese = 1028,
        wdLineBreakJapanese = 1041,
        wdLineBreakKorean = 1042,
        wdLineBreakSimplifiedChinese = 2052,
    }
}
