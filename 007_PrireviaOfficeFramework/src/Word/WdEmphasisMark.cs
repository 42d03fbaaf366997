/*
 * Five emphasis marks numbered 0 to 4; wdEmphasisMarkNone is 0 and so the default value.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEmphasisMark
    {
        wdEmphasisMarkNone = 0,
        wdEmphasisMarkOverSolidCircle = 1,
        wdEmphasisMarkOverComma = 2,
        wdEmphasisMarkOverWhiteCircle = 3,
        wdEmphasisMarkUnderSolidCircle = 4,
    }
}
