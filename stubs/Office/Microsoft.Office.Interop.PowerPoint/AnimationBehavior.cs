// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface AnimationBehavior
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorEffect ColorEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.CommandEffect CommandEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.FilterEffect FilterEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.MotionEffect MotionEffect { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.PropertyEffect PropertyEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.RotationEffect RotationEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.ScaleEffect ScaleEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.SetEffect SetEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.Timing Timing { get; }
        void Delete();
    }
}
