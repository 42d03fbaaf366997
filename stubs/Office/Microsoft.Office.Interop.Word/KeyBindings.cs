// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface KeyBindings : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        object Context { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.KeyBinding Add(global::Microsoft.Office.Interop.Word.WdKeyCategory p1, string Command, int KeyCode, ref object KeyCode2, ref object CommandParameter);
        void ClearAll();
        global::Microsoft.Office.Interop.Word.KeyBinding Key(int KeyCode, ref object KeyCode2);
        global::Microsoft.Office.Interop.Word.KeyBinding this[int Index] { get; }
    }
}
