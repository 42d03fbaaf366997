namespace Prirevia.Office.Framework.Word
{
    public enum WdLineEndingType
    {
        /// <summary>
        /// Zero is CRLF, so the default value means CR followed by LF.
        /// </summary>
        wdCRLF = 0,
        wdCROnly = 1,
        wdLFOnly = 2,
        wdLFCR = 3,
        wdLSPS = 4
    }
}
