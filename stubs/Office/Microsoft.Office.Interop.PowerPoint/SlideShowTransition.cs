// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowTransition
    {
        global::Microsoft.Office.Core.MsoTriState AdvanceOnClick { get; set; }
        global::Microsoft.Office.Core.MsoTriState AdvanceOnTime { get; set; }
        float AdvanceTime { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpEntryEffect EntryEffect { get; set; }
        global::Microsoft.Office.Core.MsoTriState Hidden { get; set; }
        global::Microsoft.Office.Core.MsoTriState LoopSoundUntilNext { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.SoundEffect SoundEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpTransitionSpeed Speed { get; set; }
    }
}
