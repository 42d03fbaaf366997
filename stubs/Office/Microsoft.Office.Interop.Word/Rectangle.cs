// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Rectangle
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        int Height { get; }
        int Left { get; }
        global::Microsoft.Office.Interop.Word.Lines Lines { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.WdRectangleType RectangleType { get; }
        int Top { get; }
        int Width { get; }
    }
}
