// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface PlaySettings
    {
        string ActionVerb { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState HideWhileNotPlaying { get; set; }
        global::Microsoft.Office.Core.MsoTriState LoopUntilStopped { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoTriState PauseAnimation { get; set; }
        global::Microsoft.Office.Core.MsoTriState PlayOnEntry { get; set; }
        global::Microsoft.Office.Core.MsoTriState RewindMovie { get; set; }
        int StopAfterSlides { get; set; }
    }
}
