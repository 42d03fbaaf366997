// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Cells : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int Count { get; }
        int Creator { get; }
        float Height { get; set; }
        global::Microsoft.Office.Interop.Word.WdRowHeightRule HeightRule { get; set; }
        int NestingLevel { get; }
        object Parent { get; }
        float PreferredWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPreferredWidthType PreferredWidthType { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        global::Microsoft.Office.Interop.Word.WdCellVerticalAlignment VerticalAlignment { get; set; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.Word.Cell Add(ref object BeforeCell);
        void AutoFit();
        void Delete(ref object ShiftCells);
        void DistributeHeight();
        void DistributeWidth();
        void Merge();
        void SetHeight(ref object RowHeight, global::Microsoft.Office.Interop.Word.WdRowHeightRule p2);
        void SetWidth(float ColumnWidth, global::Microsoft.Office.Interop.Word.WdRulerStyle p2);
        void Split(ref object NumRows, ref object NumColumns, ref object MergeBeforeSplit);
        global::Microsoft.Office.Interop.Word.Cell this[int Index] { get; }
    }
}
