// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Find
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool CorrectHangulEndings { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        bool Format { get; set; }
        bool Forward { get; set; }
        bool Found { get; }
        global::Microsoft.Office.Interop.Word.Frame Frame { get; }
        int Highlight { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageID { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDFarEast { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDOther { get; set; }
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
        global::Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Replacement Replacement { get; }
        string Text { get; set; }
        global::Microsoft.Office.Interop.Word.WdFindWrap Wrap { get; set; }
        void ClearAllFuzzyOptions();
        void ClearFormatting();
        bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl);
        bool ExecuteOld(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace);
        object get_Style();
        void set_Style(ref object prop);
        void SetAllFuzzyOptions();
    }
}
