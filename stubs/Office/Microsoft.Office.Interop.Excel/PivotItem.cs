// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface PivotItem
    {
        string _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Range DataRange { get; }
        bool DrilledDown { get; set; }
        string Formula { get; set; }
        bool IsCalculated { get; }
        global::Microsoft.Office.Interop.Excel.Range LabelRange { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotField Parent { get; }
        global::Microsoft.Office.Interop.Excel.PivotItem ParentItem { get; }
        bool ParentShowDetail { get; }
        int Position { get; set; }
        int RecordCount { get; }
        bool ShowDetail { get; set; }
        object SourceName { get; }
        string SourceNameStandard { get; }
        string StandardFormula { get; set; }
        string Value { get; set; }
        bool Visible { get; set; }
        void Delete();
        object get_ChildItems(object Index);
    }
}
