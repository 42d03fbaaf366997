// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Trendlines : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Trendline Add(global::Microsoft.Office.Interop.Excel.XlTrendlineType p1, object Order, object Period, object Forward, object Backward, object Intercept, object DisplayEquation, object DisplayRSquared, object Name);
        global::Microsoft.Office.Interop.Excel.Trendline Item(object Index);
    }
}
