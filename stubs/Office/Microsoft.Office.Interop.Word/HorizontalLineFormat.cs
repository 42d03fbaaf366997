// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface HorizontalLineFormat
    {
        global::Microsoft.Office.Interop.Word.WdHorizontalLineAlignment Alignment { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool NoShade { get; set; }
        object Parent { get; }
        float PercentWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdHorizontalLineWidthType WidthType { get; set; }
    }
}
