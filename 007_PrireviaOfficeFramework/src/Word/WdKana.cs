namespace Prirevia.Office.Framework.Word
{
    public enum WdKana
    {
        /// <summary>
        /// 8 and 9 equal wdKatakana and wdHiragana in WdCharacterCase.
        /// </summary>
        wdKanaKatakana = 8,
        wdKanaHiragana = 9
    }
}
