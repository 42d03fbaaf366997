// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TabStop
    {
        global::Microsoft.Office.Interop.Word.WdTabAlignment Alignment { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool CustomTab { get; }
        global::Microsoft.Office.Interop.Word.WdTabLeader Leader { get; set; }
        global::Microsoft.Office.Interop.Word.TabStop Next { get; }
        object Parent { get; }
        float Position { get; set; }
        global::Microsoft.Office.Interop.Word.TabStop Previous { get; }
        void Clear();
    }
}
