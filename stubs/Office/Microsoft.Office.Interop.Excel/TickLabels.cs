// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface TickLabels
    {
        int Alignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object AutoScaleFont { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Depth { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        string Name { get; }
        string NumberFormat { get; set; }
        bool NumberFormatLinked { get; set; }
        object NumberFormatLocal { get; set; }
        int Offset { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTickLabelOrientation Orientation { get; set; }
        int ReadingOrder { get; set; }
        object Delete();
        object Select();
    }
}
