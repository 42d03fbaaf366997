// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface TextEffectFormat
    {
        global::Microsoft.Office.Core.MsoTextEffectAlignment Alignment { get; set; }
        object Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoTriState FontBold { get; set; }
        global::Microsoft.Office.Core.MsoTriState FontItalic { get; set; }
        string FontName { get; set; }
        float FontSize { get; set; }
        global::Microsoft.Office.Core.MsoTriState KernedPairs { get; set; }
        global::Microsoft.Office.Core.MsoTriState NormalizedHeight { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoPresetTextEffectShape PresetShape { get; set; }
        global::Microsoft.Office.Core.MsoPresetTextEffect PresetTextEffect { get; set; }
        global::Microsoft.Office.Core.MsoTriState RotatedChars { get; set; }
        string Text { get; set; }
        float Tracking { get; set; }
        void ToggleVerticalText();
    }
}
