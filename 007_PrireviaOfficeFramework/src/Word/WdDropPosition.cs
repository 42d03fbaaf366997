/*
 * Three drop positions 0 to 2; wdDropNone is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDropPosition
    {
        wdDropNone = 0,
        wdDropNormal = 1,
        wdDropMargin = 2,
    }
}
