namespace Prirevia.Office.Framework.Word
{
    public enum WdIMEMode
    {
        /// <summary>
        /// 3 has no member. Values run 0 to 2, then 4 to 10.
        /// </summary>
        wdIMEModeNoControl = 0,
        wdIMEModeOn = 1,
        wdIMEModeOff = 2,
        wdIMEModeHiragana = 4,
        wdIMEModeKatakana = 5,
        wdIMEModeKatakanaHalf = 6,
        wdIMEModeAlphaFull = 7,
        wdIMEModeAlpha = 8,
        wdIMEModeHangulFull = 9,
        wdIMEModeHangul = 10
    }
}
