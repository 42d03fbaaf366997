// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Outline
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AutomaticStyles { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlSummaryColumn SummaryColumn { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSummaryRow SummaryRow { get; set; }
        object ShowLevels(object RowLevels, object ColumnLevels);
    }
}
