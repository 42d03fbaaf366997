// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Paragraphs : global::System.Collections.IEnumerable
    {
        int AddSpaceBetweenFarEastAndAlpha { get; set; }
        int AddSpaceBetweenFarEastAndDigit { get; set; }
        global::Microsoft.Office.Interop.Word.WdParagraphAlignment Alignment { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int AutoAdjustRightIndent { get; set; }
        global::Microsoft.Office.Interop.Word.WdBaselineAlignment BaseLineAlignment { get; set; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        float CharacterUnitFirstLineIndent { get; set; }
        float CharacterUnitLeftIndent { get; set; }
        float CharacterUnitRightIndent { get; set; }
        int Count { get; }
        int Creator { get; }
        int DisableLineHeightGrid { get; set; }
        int FarEastLineBreakControl { get; set; }
        global::Microsoft.Office.Interop.Word.Paragraph First { get; }
        float FirstLineIndent { get; set; }
        global::Microsoft.Office.Interop.Word.ParagraphFormat Format { get; set; }
        int HalfWidthPunctuationOnTopOfLine { get; set; }
        int HangingPunctuation { get; set; }
        int Hyphenation { get; set; }
        int KeepTogether { get; set; }
        int KeepWithNext { get; set; }
        global::Microsoft.Office.Interop.Word.Paragraph Last { get; }
        float LeftIndent { get; set; }
        float LineSpacing { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineSpacing LineSpacingRule { get; set; }
        float LineUnitAfter { get; set; }
        float LineUnitBefore { get; set; }
        int NoLineNumber { get; set; }
        global::Microsoft.Office.Interop.Word.WdOutlineLevel OutlineLevel { get; set; }
        int PageBreakBefore { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdReadingOrder ReadingOrder { get; set; }
        float RightIndent { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float SpaceAfter { get; set; }
        int SpaceAfterAuto { get; set; }
        float SpaceBefore { get; set; }
        int SpaceBeforeAuto { get; set; }
        global::Microsoft.Office.Interop.Word.TabStops TabStops { get; set; }
        int WidowControl { get; set; }
        int WordWrap { get; set; }
        /// <summary>
        /// The range argument is required here; Word's interop marks it optional, so callers may
        /// omit it.
        /// </summary>
        global::Microsoft.Office.Interop.Word.Paragraph Add(ref object p1);
        void CloseUp();
        void DecreaseSpacing();
        object get_Style();
        void IncreaseSpacing();
        void Indent();
        void IndentCharWidth(short p1);
        void IndentFirstLineCharWidth(short p1);
        void OpenOrCloseUp();
        void OpenUp();
        void Outdent();
        void OutlineDemote();
        void OutlineDemoteToBody();
        void OutlinePromote();
        void Reset();
        void set_Style(ref object prop);
        void Space1();
        void Space15();
        void Space2();
        void TabHangingIndent(short p1);
        void TabIndent(short p1);
        global::Microsoft.Office.Interop.Word.Paragraph this[int p1] { get; }
    }
}
