// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpExportMode
    {
        ppRelativeToSlide = 1,
        ppClipRelativeToSlide = 2,
        ppScaleToFit = 3,
        ppScaleXY = 4,
    }
}
