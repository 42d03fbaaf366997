// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface KeyBinding
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Command { get; }
        string CommandParameter { get; }
        object Context { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdKeyCategory KeyCategory { get; }
        int KeyCode { get; }
        int KeyCode2 { get; }
        string KeyString { get; }
        object Parent { get; }
        bool Protected { get; }
        void Clear();
        void Disable();
        void Execute();
        void Rebind(global::Microsoft.Office.Interop.Word.WdKeyCategory p1, string Command, ref object CommandParameter);
    }
}
