// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface TextFrame
    {
        object Application { get; }
        dynamic AutoSize { get; set; }
        int Creator { get; }
        dynamic HasText { get; }
        dynamic HorizontalAnchor { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        dynamic Orientation { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Ruler Ruler { get; }
        global::Microsoft.Office.Interop.PowerPoint.TextRange TextRange { get; }
        dynamic VerticalAnchor { get; set; }
        dynamic WordWrap { get; set; }
        void DeleteText();
    }
}
