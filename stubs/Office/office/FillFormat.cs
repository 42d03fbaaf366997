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
        dynamic GradientColorType { get; }
        float GradientDegree { get; }
        dynamic GradientStyle { get; }
        int GradientVariant { get; }
        object Parent { get; }
        dynamic Pattern { get; }
        dynamic PresetGradientType { get; }
        dynamic PresetTexture { get; }
        string TextureName { get; }
        dynamic TextureType { get; }
        float Transparency { get; set; }
        dynamic Type { get; }
        dynamic Visible { get; set; }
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
