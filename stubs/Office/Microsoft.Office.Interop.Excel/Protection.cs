// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Protection
    {
        bool AllowDeletingColumns { get; }
        bool AllowDeletingRows { get; }
        global::Microsoft.Office.Interop.Excel.AllowEditRanges AllowEditRanges { get; }
        bool AllowFiltering { get; }
        bool AllowFormattingCells { get; }
        bool AllowFormattingColumns { get; }
        bool AllowFormattingRows { get; }
        bool AllowInsertingColumns { get; }
        bool AllowInsertingHyperlinks { get; }
        bool AllowInsertingRows { get; }
        bool AllowSorting { get; }
        bool AllowUsingPivotTables { get; }
    }
}
