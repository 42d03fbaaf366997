// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Rows : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.WdRowAlignment Alignment { get; set; }
        int AllowBreakAcrossPages { get; set; }
        int AllowOverlap { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int Count { get; }
        int Creator { get; }
        float DistanceBottom { get; set; }
        float DistanceLeft { get; set; }
        float DistanceRight { get; set; }
        float DistanceTop { get; set; }
        global::Microsoft.Office.Interop.Word.Row First { get; }
        int HeadingFormat { get; set; }
        float Height { get; set; }
        global::Microsoft.Office.Interop.Word.WdRowHeightRule HeightRule { get; set; }
        float HorizontalPosition { get; set; }
        global::Microsoft.Office.Interop.Word.Row Last { get; }
        float LeftIndent { get; set; }
        int NestingLevel { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        global::Microsoft.Office.Interop.Word.WdRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float SpaceBetweenColumns { get; set; }
        global::Microsoft.Office.Interop.Word.WdTableDirection TableDirection { get; set; }
        float VerticalPosition { get; set; }
        int WrapAroundText { get; set; }
        /// <summary>
        /// The interop marks p1 Optional; here callers must pass a ref variable.
        /// </summary>
        global::Microsoft.Office.Interop.Word.Row Add(ref object p1);
        global::Microsoft.Office.Interop.Word.Range ConvertToText(ref object Separator, ref object NestedTables);
        global::Microsoft.Office.Interop.Word.Range ConvertToTextOld(ref object Separator);
        void Delete();
        void DistributeHeight();
        void Select();
        void SetHeight(float RowHeight, global::Microsoft.Office.Interop.Word.WdRowHeightRule p2);
        void SetLeftIndent(float LeftIndent, global::Microsoft.Office.Interop.Word.WdRulerStyle p2);
        global::Microsoft.Office.Interop.Word.Row this[int Index] { get; }
    }
}
