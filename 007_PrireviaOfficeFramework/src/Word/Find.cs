namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Find interface
    /// </summary>
    public interface Find
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        void ClearAllFuzzyOptions();

        void ClearFormatting();

        bool CorrectHangulEndings { get; set; }

        int Creator { get; }

        /// <summary>
        /// Takes fifteen ref options. Properties such as MatchCase, Forward and Wrap duplicate
        /// several of them.
        /// </summary>
        bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl);

        /// <summary>
        /// Takes the first eleven Execute options in the same order, without MatchKashida,
        /// MatchDiacritics, MatchAlefHamza and MatchControl.
        /// </summary>
        bool ExecuteOld(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace);

        Font Font { get; set; }

        bool Format { get; set; }

        bool Forward { get; set; }

        /// <summary>
        /// This is read-only and reflects the most recent Execute call.
        /// </summary>
        bool Found { get; }

        Frame Frame { get; }

        int Highlight { get; set; }

        WdLanguageID LanguageID { get; set; }

        WdLanguageID LanguageIDFarEast { get; set; }

        WdLanguageID LanguageIDOther { get; set; }

        bool MatchAlefHamza { get; set; }

        bool MatchAllWordForms { get; set; }

        bool MatchByte { get; set; }

        bool MatchCase { get; set; }

        bool MatchControl { get; set; }

        bool MatchDiacritics { get; set; }

        bool MatchFuzzy { get; set; }

        bool MatchKashida { get; set; }

        bool MatchSoundsLike { get; set; }

        bool MatchWholeWord { get; set; }

        bool MatchWildcards { get; set; }

        int NoProofing { get; set; }

        ParagraphFormat ParagraphFormat { get; set; }

        object Parent { get; }

        Replacement Replacement { get; }

        void SetAllFuzzyOptions();

        string Text { get; set; }

        WdFindWrap Wrap { get; set; }

        /// <summary>
        /// Style is exposed as a get_/set_ method pair. set_Style takes its value by ref, so pass a
        /// variable.
        /// </summary>
        object get_Style();

        void set_Style(ref object prop);
    }
}
