// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface LegendKey
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        dynamic Creator { get; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        double Height { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        double Left { get; }
        int MarkerBackgroundColor { get; set; }
        dynamic MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        dynamic MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        dynamic MarkerStyle { get; set; }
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
