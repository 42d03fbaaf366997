// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TableOfAuthorities
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Bookmark { get; set; }
        int Category { get; set; }
        int Creator { get; }
        string EntrySeparator { get; set; }
        bool IncludeCategoryHeader { get; set; }
        string IncludeSequenceName { get; set; }
        bool KeepEntryFormatting { get; set; }
        string PageNumberSeparator { get; set; }
        string PageRangeSeparator { get; set; }
        object Parent { get; }
        bool Passim { get; set; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        string Separator { get; set; }
        global::Microsoft.Office.Interop.Word.WdTabLeader TabLeader { get; set; }
        void Delete();
        void Update();
    }
}
