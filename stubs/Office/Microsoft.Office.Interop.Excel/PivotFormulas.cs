// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface PivotFormulas : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.PivotFormula _Add(string Formula);
        global::Microsoft.Office.Interop.Excel.PivotFormula Add(string Formula, object UseStandardFormula);
        global::Microsoft.Office.Interop.Excel.PivotFormula this[object Index] { get; }
    }
}
