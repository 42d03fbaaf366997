// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface PictureFormat
    {
        object Application { get; }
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
        void IncrementBrightness(float Increment);
        void IncrementContrast(float Increment);
    }
}
