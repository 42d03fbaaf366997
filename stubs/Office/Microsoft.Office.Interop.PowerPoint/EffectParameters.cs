// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface EffectParameters
    {
        float Amount { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat Color2 { get; }
        dynamic Direction { get; set; }
        string FontName { get; set; }
        object Parent { get; }
        dynamic Relative { get; set; }
        float Size { get; set; }
    }
}
