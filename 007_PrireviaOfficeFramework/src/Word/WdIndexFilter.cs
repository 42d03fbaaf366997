namespace Prirevia.Office.Framework.Word
{
    public enum WdIndexFilter
    {
        /// <summary>
        /// Zero is None, and values 0 to 6 have no gaps.
        /// </summary>
        wdIndexFilterNone = 0,
        wdIndexFilterAiueo = 1,
        wdIndexFilterAkasatana = 2,
        wdIndexFilterChosung = 3,
        wdIndexFilterLow = 4,
        wdIndexFilterMedium = 5,
        wdIndexFilterFull = 6
    }
}
