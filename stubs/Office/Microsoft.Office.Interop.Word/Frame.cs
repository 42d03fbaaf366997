// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Frame
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int Creator { get; }
        float Height { get; set; }
        global::Microsoft.Office.Interop.Word.WdFrameSizeRule HeightRule { get; set; }
        float HorizontalDistanceFromText { get; set; }
        float HorizontalPosition { get; set; }
        bool LockAnchor { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        global::Microsoft.Office.Interop.Word.WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        bool TextWrap { get; set; }
        float VerticalDistanceFromText { get; set; }
        float VerticalPosition { get; set; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.Word.WdFrameSizeRule WidthRule { get; set; }
        void Copy();
        void Cut();
        void Delete();
        void Select();
    }
}
