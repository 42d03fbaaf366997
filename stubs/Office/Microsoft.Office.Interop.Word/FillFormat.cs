// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface FillFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.ColorFormat BackColor { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.ColorFormat ForeColor { get; }
        global::Microsoft.Office.Core.MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        global::Microsoft.Office.Core.MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoPatternType Pattern { get; }
        global::Microsoft.Office.Core.MsoPresetGradientType PresetGradientType { get; }
        global::Microsoft.Office.Core.MsoPresetTexture PresetTexture { get; }
        string TextureName { get; }
        global::Microsoft.Office.Core.MsoTextureType TextureType { get; }
        float Transparency { get; set; }
        global::Microsoft.Office.Core.MsoFillType Type { get; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        void Background();
        void OneColorGradient(global::Microsoft.Office.Core.MsoGradientStyle p1, int Variant, float Degree);
        void Patterned(global::Microsoft.Office.Core.MsoPatternType p1);
        void PresetGradient(global::Microsoft.Office.Core.MsoGradientStyle p1, int Variant, global::Microsoft.Office.Core.MsoPresetGradientType p3);
        void PresetTextured(global::Microsoft.Office.Core.MsoPresetTexture p1);
        void Solid();
        void TwoColorGradient(global::Microsoft.Office.Core.MsoGradientStyle p1, int Variant);
        void UserPicture(string PictureFile);
        void UserTextured(string TextureFile);
    }
}
