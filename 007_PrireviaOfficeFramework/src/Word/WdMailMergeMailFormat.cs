namespace Prirevia.Office.Framework.Word
{
    public enum WdMailMergeMailFormat
    {
        /// <summary>
        /// Zero is plain text and HTML is 1.
        /// </summary>
        wdMailFormatPlainText = 0,
        wdMailFormatHTML = 1
    }
}
