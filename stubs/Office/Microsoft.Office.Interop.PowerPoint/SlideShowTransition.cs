// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowTransition
    {
        dynamic AdvanceOnClick { get; set; }
        dynamic AdvanceOnTime { get; set; }
        float AdvanceTime { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic EntryEffect { get; set; }
        dynamic Hidden { get; set; }
        dynamic LoopSoundUntilNext { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.SoundEffect SoundEffect { get; }
        dynamic Speed { get; set; }
    }
}
