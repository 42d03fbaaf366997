namespace Prirevia.Office.Framework.Word
{
    public enum WdMultipleWordConversionsMode
    {
        /// <summary>
        /// Zero is Hangul to Hanja, and Hanja to Hangul is 1.
        /// </summary>
        wdHangulToHanja = 0,
        wdHanjaToHangul = 1
    }
}
