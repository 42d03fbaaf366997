// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Font
    {
        int AllCaps { get; set; }
        global::Microsoft.Office.Interop.Word.WdAnimation Animation { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Bold { get; set; }
        int BoldBi { get; set; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        global::Microsoft.Office.Interop.Word.WdColor Color { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex ColorIndex { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex ColorIndexBi { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdColor DiacriticColor { get; set; }
        bool DisableCharacterSpaceGrid { get; set; }
        int DoubleStrikeThrough { get; set; }
        global::Microsoft.Office.Interop.Word.Font Duplicate { get; }
        int Emboss { get; set; }
        global::Microsoft.Office.Interop.Word.WdEmphasisMark EmphasisMark { get; set; }
        int Engrave { get; set; }
        int Hidden { get; set; }
        int Italic { get; set; }
        int ItalicBi { get; set; }
        float Kerning { get; set; }
        string Name { get; set; }
        string NameAscii { get; set; }
        string NameBi { get; set; }
        string NameFarEast { get; set; }
        string NameOther { get; set; }
        int Outline { get; set; }
        object Parent { get; }
        int Position { get; set; }
        int Scaling { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        int Shadow { get; set; }
        float Size { get; set; }
        float SizeBi { get; set; }
        int SmallCaps { get; set; }
        float Spacing { get; set; }
        int StrikeThrough { get; set; }
        int Subscript { get; set; }
        int Superscript { get; set; }
        global::Microsoft.Office.Interop.Word.WdUnderline Underline { get; set; }
        global::Microsoft.Office.Interop.Word.WdColor UnderlineColor { get; set; }
        void Grow();
        void Reset();
        void SetAsTemplateDefault();
        void Shrink();
    }
}
