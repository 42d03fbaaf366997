// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Index
    {
        bool AccentedLetters { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdIndexFilter Filter { get; set; }
        global::Microsoft.Office.Interop.Word.WdHeadingSeparator HeadingSeparator { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID IndexLanguage { get; set; }
        int NumberOfColumns { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        bool RightAlignPageNumbers { get; set; }
        global::Microsoft.Office.Interop.Word.WdIndexSortBy SortBy { get; set; }
        global::Microsoft.Office.Interop.Word.WdTabLeader TabLeader { get; set; }
        global::Microsoft.Office.Interop.Word.WdIndexType Type { get; set; }
        void Delete();
        void Update();
    }
}
