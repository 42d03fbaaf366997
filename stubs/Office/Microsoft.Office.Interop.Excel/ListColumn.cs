// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ListColumn
    {
        string _Default { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.ListDataFormat ListDataFormat { get; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Range { get; }
        string SharePointFormula { get; }
        global::Microsoft.Office.Interop.Excel.XlTotalsCalculation TotalsCalculation { get; set; }
        global::Microsoft.Office.Interop.Excel.XPath XPath { get; }
        void Delete();
    }
}
