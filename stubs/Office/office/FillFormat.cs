// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface FillFormat
    {
        object Application { get; }
        global::Microsoft.Office.Core.ColorFormat BackColor { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.ColorFormat ForeColor { get; set; }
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
        void OneColorGradient(object Style, int Variant, float Degree);
        void Patterned(object Pattern);
        void PresetGradient(object Style, int Variant, object PresetGradientType);
        void PresetTextured(object PresetTexture);
        void Solid();
        void TwoColorGradient(object Style, int Variant);
        void UserPicture(string PictureFile);
        void UserTextured(string TextureFile);
    }
}
