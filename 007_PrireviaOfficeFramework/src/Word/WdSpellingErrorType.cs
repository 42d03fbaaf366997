namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero means correct, so an unset result reads as no error.
    /// </summary>
    public enum WdSpellingErrorType
    {
        wdSpellingCorrect = 0,
        wdSpellingNotInDictionary = 1,
        wdSpellingCapitalization = 2
    }
}
