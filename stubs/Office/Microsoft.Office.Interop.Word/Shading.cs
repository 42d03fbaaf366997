// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Shading
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.WdColor BackgroundPatternColor { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex BackgroundPatternColorIndex { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdColor ForegroundPatternColor { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex ForegroundPatternColorIndex { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdTextureIndex Texture { get; set; }
    }
}
