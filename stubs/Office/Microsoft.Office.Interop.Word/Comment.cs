// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Comment
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Author { get; set; }
        int Creator { get; }
        global::System.DateTime Date { get; }
        int Index { get; }
        string Initial { get; set; }
        bool IsInk { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.Range Reference { get; }
        global::Microsoft.Office.Interop.Word.Range Scope { get; }
        bool ShowTip { get; set; }
        void Delete();
        void Edit();
    }
}
