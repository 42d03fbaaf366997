// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Graphic
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        float Brightness { get; set; }
        global::Microsoft.Office.Core.MsoPictureColorType ColorType { get; set; }
        float Contrast { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        float CropBottom { get; set; }
        float CropLeft { get; set; }
        float CropRight { get; set; }
        float CropTop { get; set; }
        string Filename { get; set; }
        float Height { get; set; }
        global::Microsoft.Office.Core.MsoTriState LockAspectRatio { get; set; }
        float Width { get; set; }
    }
}
