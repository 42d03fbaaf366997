// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface EffectInformation
    {
        dynamic AfterEffect { get; }
        dynamic AnimateBackground { get; }
        dynamic AnimateTextInReverse { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic BuildByLevelEffect { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat Dim { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.PlaySettings PlaySettings { get; }
        global::Microsoft.Office.Interop.PowerPoint.SoundEffect SoundEffect { get; }
        dynamic TextUnitEffect { get; }
    }
}
