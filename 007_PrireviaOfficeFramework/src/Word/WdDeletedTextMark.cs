/*
 * Ten deleted-text marks numbered 0 to 9 without gaps; wdDeletedTextMarkNone is 4, while the
 * default zero is wdDeletedTextMarkHidden.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDeletedTextMark
    {
        wdDeletedTextMarkHidden = 0,
        wdDeletedTextMarkStrikeThrough = 1,
        wdDeletedTextMarkCaret = 2,
        wdDeletedTextMarkPound = 3,
        wdDeletedTextMarkNone = 4,
        wdDeletedTextMarkBold = 5,
        wdDeletedTextMarkItalic = 6,
        wdDeletedTextMarkUnderline = 7,
        wdDeletedTextMarkDoubleUnderline = 8,
        wdDeletedTextMarkColorOnly = 9,
    }
}
