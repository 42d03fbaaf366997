// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Timing
    {
        float Accelerate { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState AutoReverse { get; set; }
        float Decelerate { get; set; }
        float Duration { get; set; }
        object Parent { get; }
        int RepeatCount { get; set; }
        float RepeatDuration { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.MsoAnimEffectRestart Restart { get; set; }
        global::Microsoft.Office.Core.MsoTriState RewindAtEnd { get; set; }
        global::Microsoft.Office.Core.MsoTriState SmoothEnd { get; set; }
        global::Microsoft.Office.Core.MsoTriState SmoothStart { get; set; }
        float Speed { get; set; }
        float TriggerDelayTime { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Shape TriggerShape { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.MsoAnimTriggerType TriggerType { get; set; }
    }
}
