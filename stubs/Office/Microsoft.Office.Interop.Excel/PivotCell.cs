// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface PivotCell
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.PivotItemList ColumnItems { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlConsolidationFunction CustomSubtotalFunction { get; }
        global::Microsoft.Office.Interop.Excel.PivotField DataField { get; }
        string Dummy18 { get; }
        global::Microsoft.Office.Interop.Excel.XlPivotCellType PivotCellType { get; }
        global::Microsoft.Office.Interop.Excel.PivotField PivotField { get; }
        global::Microsoft.Office.Interop.Excel.PivotItem PivotItem { get; }
        global::Microsoft.Office.Interop.Excel.PivotTable PivotTable { get; }
        global::Microsoft.Office.Interop.Excel.Range Range { get; }
        global::Microsoft.Office.Interop.Excel.PivotItemList RowItems { get; }
    }
}
