// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Page
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Breaks Breaks { get; }
        int Creator { get; }
        int Height { get; }
        int Left { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Rectangles Rectangles { get; }
        int Top { get; }
        int Width { get; }
    }
}
