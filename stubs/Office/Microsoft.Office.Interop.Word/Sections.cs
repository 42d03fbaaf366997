// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Sections : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Section First { get; }
        global::Microsoft.Office.Interop.Word.Section Last { get; }
        global::Microsoft.Office.Interop.Word.PageSetup PageSetup { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Section Add(ref object p1, ref object Start);
        global::Microsoft.Office.Interop.Word.Section this[int Index] { get; }
    }
}
