// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Index
    {
        bool AccentedLetters { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        dynamic Filter { get; set; }
        dynamic HeadingSeparator { get; set; }
        dynamic IndexLanguage { get; set; }
        int NumberOfColumns { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        bool RightAlignPageNumbers { get; set; }
        dynamic SortBy { get; set; }
        dynamic TabLeader { get; set; }
        dynamic Type { get; set; }
        void Delete();
        void Update();
    }
}
