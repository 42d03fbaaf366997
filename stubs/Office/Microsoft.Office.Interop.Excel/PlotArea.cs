// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface PlotArea
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        double Height { get; set; }
        double InsideHeight { get; }
        double InsideLeft { get; }
        double InsideTop { get; }
        double InsideWidth { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        double Top { get; set; }
        double Width { get; set; }
        object ClearFormats();
        object Select();
    }
}
