// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface InlineShape
    {
        string AlternativeText { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Field Field { get; }
        global::Microsoft.Office.Interop.Word.FillFormat Fill { get; }
        float Height { get; set; }
        global::Microsoft.Office.Interop.Word.HorizontalLineFormat HorizontalLineFormat { get; }
        global::Microsoft.Office.Interop.Word.Hyperlink Hyperlink { get; }
        bool IsPictureBullet { get; }
        global::Microsoft.Office.Interop.Word.LineFormat Line { get; }
        global::Microsoft.Office.Interop.Word.LinkFormat LinkFormat { get; }
        global::Microsoft.Office.Core.MsoTriState LockAspectRatio { get; set; }
        global::Microsoft.Office.Interop.Word.OLEFormat OLEFormat { get; }
        int OWSAnchor { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.PictureFormat PictureFormat { get; set; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        float ScaleHeight { get; set; }
        float ScaleWidth { get; set; }
        global::Microsoft.Office.Core.Script Script { get; }
        global::Microsoft.Office.Interop.Word.TextEffectFormat TextEffect { get; set; }
        global::Microsoft.Office.Interop.Word.WdInlineShapeType Type { get; }
        float Width { get; set; }
        void Activate();
        global::Microsoft.Office.Interop.Word.Shape ConvertToShape();
        void Delete();
        void Reset();
        void Select();
    }
}
