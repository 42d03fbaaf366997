// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Timing
    {
        float Accelerate { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic AutoReverse { get; set; }
        float Decelerate { get; set; }
        float Duration { get; set; }
        object Parent { get; }
        int RepeatCount { get; set; }
        float RepeatDuration { get; set; }
        dynamic Restart { get; set; }
        dynamic RewindAtEnd { get; set; }
        dynamic SmoothEnd { get; set; }
        dynamic SmoothStart { get; set; }
        float Speed { get; set; }
        float TriggerDelayTime { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Shape TriggerShape { get; set; }
        dynamic TriggerType { get; set; }
    }
}
