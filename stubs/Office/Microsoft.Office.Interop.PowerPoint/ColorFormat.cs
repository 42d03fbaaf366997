// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ColorFormat
    {
        object @Application { get; }
        int @Creator { get; }
        object @Parent { get; }
        int @RGB { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpColorSchemeIndex @SchemeColor { get; set; }
        float @TintAndShade { get; set; }
        global::Microsoft.Office.Core.MsoColorType @Type { get; }
    }
}
