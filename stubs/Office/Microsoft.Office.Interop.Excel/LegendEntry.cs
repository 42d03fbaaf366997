// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface LegendEntry
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object AutoScaleFont { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        double Height { get; }
        int Index { get; }
        double Left { get; }
        global::Microsoft.Office.Interop.Excel.LegendKey LegendKey { get; }
        double Top { get; }
        double Width { get; }
        object Delete();
        object Select();
    }
}
