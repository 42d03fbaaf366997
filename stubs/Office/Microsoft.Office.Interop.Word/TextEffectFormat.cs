// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TextEffectFormat
    {
        dynamic Alignment { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        dynamic FontBold { get; set; }
        dynamic FontItalic { get; set; }
        string FontName { get; set; }
        float FontSize { get; set; }
        dynamic KernedPairs { get; set; }
        dynamic NormalizedHeight { get; set; }
        object Parent { get; }
        dynamic PresetShape { get; set; }
        dynamic PresetTextEffect { get; set; }
        dynamic RotatedChars { get; set; }
        string Text { get; set; }
        float Tracking { get; set; }
        void ToggleVerticalText();
    }
}
