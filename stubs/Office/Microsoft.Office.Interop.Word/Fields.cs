// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Fields : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        int Locked { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Field Add(global::Microsoft.Office.Interop.Word.Range p1, ref object Type, ref object Text, ref object PreserveFormatting);
        void ToggleShowCodes();
        void Unlink();
        int Update();
        void UpdateSource();
        global::Microsoft.Office.Interop.Word.Field this[int Index] { get; }
    }
}
