// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface CellFormat
    {
        object AddIndent { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Borders Borders { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; set; }
        object FormulaHidden { get; set; }
        object HorizontalAlignment { get; set; }
        object IndentLevel { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; set; }
        object Locked { get; set; }
        object MergeCells { get; set; }
        object NumberFormat { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object ShrinkToFit { get; set; }
        object VerticalAlignment { get; set; }
        object WrapText { get; set; }
        void Clear();
    }
}
