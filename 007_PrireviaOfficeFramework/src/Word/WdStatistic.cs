namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Words is zero, so an unset field selects the word count.
    /// </summary>
    public enum WdStatistic
    {
        wdStatisticWords = 0,
        wdStatisticLines = 1,
        wdStatisticPages = 2,
        wdStatisticCharacters = 3,
        wdStatisticParagraphs = 4,
        wdStatisticCharactersWithSpaces = 5,
        wdStatisticFarEastCharacters = 6
    }
}
