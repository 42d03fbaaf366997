// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface PictureFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        float Brightness { get; set; }
        global::Microsoft.Office.Core.MsoPictureColorType ColorType { get; set; }
        float Contrast { get; set; }
        int Creator { get; }
        float CropBottom { get; set; }
        float CropLeft { get; set; }
        float CropRight { get; set; }
        float CropTop { get; set; }
        object Parent { get; }
        int TransparencyColor { get; set; }
        global::Microsoft.Office.Core.MsoTriState TransparentBackground { get; set; }
        void IncrementBrightness(float p1);
        void IncrementContrast(float p1);
    }
}
