// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface PivotLayout
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.CubeFields CubeFields { get; }
        string InnerDetail { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotCache PivotCache { get; }
        global::Microsoft.Office.Interop.Excel.PivotTable PivotTable { get; }
        void AddFields(object RowFields, object ColumnFields, object PageFields, object AppendField);
        object get_DataFields(object Index);
        object get_HiddenFields(object Index);
        object get_PageFields(object Index);
        object get_PivotFields(object Index);
        object get_RowFields(object Index);
        object get_VisibleFields(object Index);
    }
}
