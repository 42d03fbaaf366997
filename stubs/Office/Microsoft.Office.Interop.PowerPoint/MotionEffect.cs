// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface MotionEffect
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        float ByX { get; set; }
        float ByY { get; set; }
        float FromX { get; set; }
        float FromY { get; set; }
        object Parent { get; }
        string Path { get; set; }
        float ToX { get; set; }
        float ToY { get; set; }
    }
}
