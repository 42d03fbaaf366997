namespace Prirevia.Office.Framework.Word
{
    public enum WdHeadingSeparator
    {
        /// <summary>
        /// Zero is None, and values 0 to 4 have no gaps.
        /// </summary>
        wdHeadingSeparatorNone = 0,
        wdHeadingSeparatorBlankLine = 1,
        wdHeadingSeparatorLetter = 2,
        wdHeadingSeparatorLetterLow = 3,
        wdHeadingSeparatorLetterFull = 4
    }
}
