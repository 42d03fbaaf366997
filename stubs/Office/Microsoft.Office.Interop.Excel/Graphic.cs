// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Graphic
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        float Brightness { get; set; }
        dynamic ColorType { get; set; }
        float Contrast { get; set; }
        dynamic Creator { get; }
        float CropBottom { get; set; }
        float CropLeft { get; set; }
        float CropRight { get; set; }
        float CropTop { get; set; }
        string Filename { get; set; }
        float Height { get; set; }
        dynamic LockAspectRatio { get; set; }
        float Width { get; set; }
    }
}
