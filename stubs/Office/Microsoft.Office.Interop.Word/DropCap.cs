// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface DropCap
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        float DistanceFromText { get; set; }
        string FontName { get; set; }
        int LinesToDrop { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdDropPosition Position { get; set; }
        void Clear();
        void Enable();
    }
}
