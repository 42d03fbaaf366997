// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface ConditionalStyle
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        float BottomPadding { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        float LeftPadding { get; set; }
        global::Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get; set; }
        object Parent { get; }
        float RightPadding { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float TopPadding { get; set; }
    }
}
