// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface FilterEffect
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoTriState Reveal { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.MsoAnimFilterEffectSubtype Subtype { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.MsoAnimFilterEffectType Type { get; set; }
    }
}
