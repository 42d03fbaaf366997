// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface SeriesCollection : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Series Add(object Source, global::Microsoft.Office.Interop.Excel.XlRowCol p2, object SeriesLabels, object CategoryLabels, object Replace);
        object Extend(object Source, object Rowcol, object CategoryLabels);
        global::Microsoft.Office.Interop.Excel.Series Item(object Index);
        global::Microsoft.Office.Interop.Excel.Series NewSeries();
        object Paste(global::Microsoft.Office.Interop.Excel.XlRowCol p1, object SeriesLabels, object CategoryLabels, object Replace, object NewSeries);
    }
}
