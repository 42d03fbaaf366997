// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ChartTitle
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object AutoScaleFont { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        object HorizontalAlignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        object Orientation { get; set; }
        int ReadingOrder { get; set; }
        bool Shadow { get; set; }
        string Text { get; set; }
        double Top { get; set; }
        object VerticalAlignment { get; set; }
        object Delete();
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
        object Select();
    }
}
