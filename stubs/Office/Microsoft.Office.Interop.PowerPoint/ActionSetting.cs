// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ActionSetting
    {
        string ActionVerb { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.Hyperlink Hyperlink { get; }
        object Parent { get; }
        string Run { get; set; }
        string SlideShowName { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.SoundEffect SoundEffect { get; }
    }
}
