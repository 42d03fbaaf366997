// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface LineFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.ColorFormat BackColor { get; }
        dynamic BeginArrowheadLength { get; set; }
        dynamic BeginArrowheadStyle { get; set; }
        dynamic BeginArrowheadWidth { get; set; }
        int Creator { get; }
        dynamic DashStyle { get; set; }
        dynamic EndArrowheadLength { get; set; }
        dynamic EndArrowheadStyle { get; set; }
        dynamic EndArrowheadWidth { get; set; }
        global::Microsoft.Office.Interop.Word.ColorFormat ForeColor { get; }
        dynamic InsetPen { get; set; }
        object Parent { get; }
        dynamic Pattern { get; set; }
        dynamic Style { get; set; }
        float Transparency { get; set; }
        dynamic Visible { get; set; }
        float Weight { get; set; }
    }
}
