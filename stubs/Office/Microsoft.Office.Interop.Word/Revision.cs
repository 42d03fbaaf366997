// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Revision
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Author { get; }
        int Creator { get; }
        global::System.DateTime Date { get; }
        string FormatDescription { get; }
        int Index { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.Style Style { get; }
        global::Microsoft.Office.Interop.Word.WdRevisionType Type { get; }
        void Accept();
        void Reject();
    }
}
