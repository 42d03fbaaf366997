// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TableOfContents
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.HeadingStyles HeadingStyles { get; }
        bool HidePageNumbersInWeb { get; set; }
        bool IncludePageNumbers { get; set; }
        int LowerHeadingLevel { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        bool RightAlignPageNumbers { get; set; }
        global::Microsoft.Office.Interop.Word.WdTabLeader TabLeader { get; set; }
        string TableID { get; set; }
        int UpperHeadingLevel { get; set; }
        bool UseFields { get; set; }
        bool UseHeadingStyles { get; set; }
        bool UseHyperlinks { get; set; }
        void Delete();
        void Update();
        void UpdatePageNumbers();
    }
}
