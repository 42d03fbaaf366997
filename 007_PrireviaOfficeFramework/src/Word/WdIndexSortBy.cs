namespace Prirevia.Office.Framework.Word
{
    public enum WdIndexSortBy
    {
        /// <summary>
        /// Zero is Stroke, the default value. Syllable is 1.
        /// </summary>
        wdIndexSortByStroke = 0,
        wdIndexSortBySyllable = 1
    }
}
