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
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.DataLabel DataLabel { get; }
        int Explosion { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        bool HasDataLabel { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        int MarkerBackgroundColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        global::Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle { get; set; }
        global::Microsoft.Office.Interop.Excel.XlChartPictureType PictureType { get; set; }
        int PictureUnit { get; set; }
        bool SecondaryPlot { get; set; }
        bool Shadow { get; set; }
        object _ApplyDataLabels(global::Microsoft.Office.Interop.Excel.XlDataLabelsType p1, object LegendKey, object AutoText, object HasLeaderLines);
        /// <summary>
        /// The interop library names p1 Type and makes these parameters optional. Here each one
        /// must be passed.
        /// </summary>
        object ApplyDataLabels(global::Microsoft.Office.Interop.Excel.XlDataLabelsType p1, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        object ClearFormats();
        object Copy();
        object Delete();
        object Paste();
        object Select();
    }
}
