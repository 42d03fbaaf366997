// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TextFrame
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int AutoSize { get; set; }
        global::Microsoft.Office.Interop.Word.Range ContainingRange { get; }
        int Creator { get; }
        int HasText { get; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        global::Microsoft.Office.Interop.Word.TextFrame Next { get; set; }
        global::Microsoft.Office.Core.MsoTextOrientation Orientation { get; set; }
        bool Overflowing { get; }
        global::Microsoft.Office.Interop.Word.Shape Parent { get; }
        global::Microsoft.Office.Interop.Word.TextFrame Previous { get; set; }
        global::Microsoft.Office.Interop.Word.Range TextRange { get; }
        int WordWrap { get; set; }
        void BreakForwardLink();
        bool ValidLinkTarget(global::Microsoft.Office.Interop.Word.TextFrame p1);
    }
}
