// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface LinkFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool AutoUpdate { get; set; }
        int Creator { get; }
        bool Locked { get; set; }
        object Parent { get; }
        bool SavePictureWithDocument { get; set; }
        string SourceFullName { get; set; }
        string SourceName { get; }
        string SourcePath { get; }
        global::Microsoft.Office.Interop.Word.WdLinkType Type { get; }
        void BreakLink();
        void Update();
    }
}
