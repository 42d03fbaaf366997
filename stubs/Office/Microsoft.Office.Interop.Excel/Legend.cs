// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Legend
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object AutoScaleFont { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        double Height { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        global::Microsoft.Office.Interop.Excel.XlLegendPosition Position { get; set; }
        bool Shadow { get; set; }
        double Top { get; set; }
        double Width { get; set; }
        object Clear();
        object Delete();
        object LegendEntries(object Index);
        object Select();
    }
}
