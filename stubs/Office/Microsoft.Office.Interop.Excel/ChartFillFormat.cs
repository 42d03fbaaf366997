// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the Parent property and the ComImport and Guid attributes of the interop
    /// ChartFillFormat.
    /// </summary>
    public interface ChartFillFormat
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.ChartColorFormat BackColor { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartColorFormat ForeColor { get; }
        global::Microsoft.Office.Core.MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        global::Microsoft.Office.Core.MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        global::Microsoft.Office.Core.MsoPatternType Pattern { get; }
        global::Microsoft.Office.Core.MsoPresetGradientType PresetGradientType { get; }
        string TextureName { get; }
        global::Microsoft.Office.Core.MsoTextureType TextureType { get; }
        global::Microsoft.Office.Core.MsoFillType Type { get; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        void OneColorGradient(global::Microsoft.Office.Core.MsoGradientStyle p1, int Variant, float Degree);
        void Patterned(global::Microsoft.Office.Core.MsoPatternType p1);
        void PresetGradient(global::Microsoft.Office.Core.MsoGradientStyle p1, int Variant, global::Microsoft.Office.Core.MsoPresetGradientType p3);
        void Solid();
        void TwoColorGradient(global::Microsoft.Office.Core.MsoGradientStyle p1, int Variant);
        void UserPicture(object PictureFile, object PictureFormat, object PictureStackUnit, object PicturePlacement);
        void UserTextured(string TextureFile);
    }
}
