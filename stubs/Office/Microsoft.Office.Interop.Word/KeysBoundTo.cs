// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface KeysBoundTo : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Command { get; }
        string CommandParameter { get; }
        object Context { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdKeyCategory KeyCategory { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.KeyBinding Key(int KeyCode, ref object KeyCode2);
        global::Microsoft.Office.Interop.Word.KeyBinding this[int Index] { get; }
    }
}
