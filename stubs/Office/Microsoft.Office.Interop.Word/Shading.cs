// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Shading
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        dynamic BackgroundPatternColor { get; set; }
        dynamic BackgroundPatternColorIndex { get; set; }
        int Creator { get; }
        dynamic ForegroundPatternColor { get; set; }
        dynamic ForegroundPatternColorIndex { get; set; }
        object Parent { get; }
        dynamic Texture { get; set; }
    }
}
