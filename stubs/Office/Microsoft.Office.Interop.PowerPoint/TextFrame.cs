// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface TextFrame
    {
        object Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpAutoSize AutoSize { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoTriState HasText { get; }
        global::Microsoft.Office.Core.MsoHorizontalAnchor HorizontalAnchor { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        global::Microsoft.Office.Core.MsoTextOrientation Orientation { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Ruler Ruler { get; }
        global::Microsoft.Office.Interop.PowerPoint.TextRange TextRange { get; }
        global::Microsoft.Office.Core.MsoVerticalAnchor VerticalAnchor { get; set; }
        global::Microsoft.Office.Core.MsoTriState WordWrap { get; set; }
        void DeleteText();
    }
}
