// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Replacement
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        global::Microsoft.Office.Interop.Word.Frame Frame { get; }
        int Highlight { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageID { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDFarEast { get; set; }
        int NoProofing { get; set; }
        global::Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get; set; }
        object Parent { get; }
        string Text { get; set; }
        void ClearFormatting();
        object get_Style();
        void set_Style(ref object prop);
    }
}
