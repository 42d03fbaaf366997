// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface LegendKey
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        double Height { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        double Left { get; }
        int MarkerBackgroundColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        global::Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle { get; set; }
        int PictureType { get; set; }
        int PictureUnit { get; set; }
        bool Shadow { get; set; }
        bool Smooth { get; set; }
        double Top { get; }
        double Width { get; }
        object ClearFormats();
        object Delete();
        object Select();
    }
}
