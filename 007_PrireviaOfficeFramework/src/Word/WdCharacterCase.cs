namespace Prirevia.Office.Framework.Word
{
    public enum WdCharacterCase
    {
        /// <summary>
        /// This is the only negative member, and 3 has no member.
        /// </summary>
        wdNextCase = -1,
        wdLowerCase = 0,
        wdUpperCase = 1,
        wdTitleWord = 2,
        wdTitleSentence = 4,
        wdToggleCase = 5,
        wdHalfWidth = 6,
        wdFullWidth = 7,
        wdKatakana = 8,
        wdHiragana = 9
    }
}
