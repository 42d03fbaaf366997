namespace Prirevia.Office.Framework.Word
{
    public enum WdMonthNames
    {
        /// <summary>
        /// Zero is Arabic, which is also the default value of this enum.
        /// </summary>
        wdMonthNamesArabic = 0,
        wdMonthNamesEnglish = 1,
        wdMonthNamesFrench = 2
    }
}
