// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface LineFormat
    {
        object Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat BackColor { get; set; }
        global::Microsoft.Office.Core.MsoArrowheadLength BeginArrowheadLength { get; set; }
        global::Microsoft.Office.Core.MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        global::Microsoft.Office.Core.MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoLineDashStyle DashStyle { get; set; }
        global::Microsoft.Office.Core.MsoArrowheadLength EndArrowheadLength { get; set; }
        global::Microsoft.Office.Core.MsoArrowheadStyle EndArrowheadStyle { get; set; }
        global::Microsoft.Office.Core.MsoArrowheadWidth EndArrowheadWidth { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat ForeColor { get; set; }
        global::Microsoft.Office.Core.MsoTriState InsetPen { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoPatternType Pattern { get; set; }
        global::Microsoft.Office.Core.MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
