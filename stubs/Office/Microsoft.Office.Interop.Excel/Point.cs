// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Point
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool ApplyPictToEnd { get; set; }
        bool ApplyPictToFront { get; set; }
        bool ApplyPictToSides { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        dynamic Creator { get; }
        global::Microsoft.Office.Interop.Excel.DataLabel DataLabel { get; }
        int Explosion { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        bool HasDataLabel { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        int MarkerBackgroundColor { get; set; }
        dynamic MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        dynamic MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        dynamic MarkerStyle { get; set; }
        dynamic PictureType { get; set; }
        int PictureUnit { get; set; }
        bool SecondaryPlot { get; set; }
        bool Shadow { get; set; }
        object _ApplyDataLabels(object Type, object LegendKey, object AutoText, object HasLeaderLines);
        object ApplyDataLabels(object Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        object ClearFormats();
        object Copy();
        object Delete();
        object Paste();
        object Select();
    }
}
