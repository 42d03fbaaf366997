namespace Prirevia.Office.Framework.Word
{
    public enum WdInsertedTextMark
    {
        /// <summary>
        /// Zero is None, and values 0 to 6 have no gaps.
        /// </summary>
        wdInsertedTextMarkNone = 0,
        wdInsertedTextMarkUnderline = 1,
        wdInsertedTextMarkBold = 2,
        wdInsertedTextMarkItalic = 3,
        wdInsertedTextMarkColorOnly = 4,
        wdInsertedTextMarkStrikeThrough = 5,
        wdInsertedTextMarkDoubleUnderline = 6
    }
}
