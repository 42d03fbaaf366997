namespace Prirevia.Office.Framework.Word
{
    public enum WdProofreadingErrorType
    {
        /// <summary>
        /// Don't cast to WdGoToItem, where spelling and grammar errors are 13 and 14.
        /// </summary>
        wdSpellingError = 0,
        wdGrammaticalError = 1
    }
}
