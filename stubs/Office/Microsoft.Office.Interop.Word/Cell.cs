// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Cell
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        float BottomPadding { get; set; }
        global::Microsoft.Office.Interop.Word.Column Column { get; }
        int ColumnIndex { get; }
        int Creator { get; }
        bool FitText { get; set; }
        float Height { get; set; }
        global::Microsoft.Office.Interop.Word.WdRowHeightRule HeightRule { get; set; }
        string ID { get; set; }
        float LeftPadding { get; set; }
        int NestingLevel { get; }
        global::Microsoft.Office.Interop.Word.Cell Next { get; }
        object Parent { get; }
        float PreferredWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPreferredWidthType PreferredWidthType { get; set; }
        global::Microsoft.Office.Interop.Word.Cell Previous { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        float RightPadding { get; set; }
        global::Microsoft.Office.Interop.Word.Row Row { get; }
        int RowIndex { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        global::Microsoft.Office.Interop.Word.Tables Tables { get; }
        float TopPadding { get; set; }
        global::Microsoft.Office.Interop.Word.WdCellVerticalAlignment VerticalAlignment { get; set; }
        float Width { get; set; }
        bool WordWrap { get; set; }
        void AutoSum();
        /// <summary>
        /// ShiftCells must be a variable passed by ref. Unlike with the interop, C# can neither
        /// drop the ref nor omit the argument.
        /// </summary>
        void Delete(ref object ShiftCells);
        void Formula(ref object Formula, ref object NumFormat);
        void Merge(global::Microsoft.Office.Interop.Word.Cell p1);
        void Select();
        void SetHeight(ref object RowHeight, global::Microsoft.Office.Interop.Word.WdRowHeightRule p2);
        void SetWidth(float ColumnWidth, global::Microsoft.Office.Interop.Word.WdRulerStyle p2);
        void Split(ref object NumRows, ref object NumColumns);
    }
}
