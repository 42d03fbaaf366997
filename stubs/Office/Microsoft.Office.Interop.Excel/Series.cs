// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Series
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool ApplyPictToEnd { get; set; }
        bool ApplyPictToFront { get; set; }
        bool ApplyPictToSides { get; set; }
        global::Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup { get; set; }
        global::Microsoft.Office.Interop.Excel.XlBarShape BarShape { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        object BubbleSizes { get; set; }
        global::Microsoft.Office.Interop.Excel.XlChartType ChartType { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ErrorBars ErrorBars { get; }
        int Explosion { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartFillFormat Fill { get; }
        string Formula { get; set; }
        string FormulaLocal { get; set; }
        string FormulaR1C1 { get; set; }
        string FormulaR1C1Local { get; set; }
        bool Has3DEffect { get; set; }
        bool HasDataLabels { get; set; }
        bool HasErrorBars { get; set; }
        bool HasLeaderLines { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        global::Microsoft.Office.Interop.Excel.LeaderLines LeaderLines { get; }
        int MarkerBackgroundColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        global::Microsoft.Office.Interop.Excel.XlMarkerStyle MarkerStyle { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.XlChartPictureType PictureType { get; set; }
        int PictureUnit { get; set; }
        int PlotOrder { get; set; }
        bool Shadow { get; set; }
        bool Smooth { get; set; }
        int Type { get; set; }
        object Values { get; set; }
        object XValues { get; set; }
        object _ApplyDataLabels(global::Microsoft.Office.Interop.Excel.XlDataLabelsType p1, object LegendKey, object AutoText, object HasLeaderLines);
        void ApplyCustomType(global::Microsoft.Office.Interop.Excel.XlChartType p1);
        /// <summary>
        /// Unlike Office's interop, whose trailing parameters here are optional, this stub requires
        /// every argument, so callers must pass Type.Missing for any value they leave out.
        /// </summary>
        object ApplyDataLabels(global::Microsoft.Office.Interop.Excel.XlDataLabelsType p1, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        object ClearFormats();
        object Copy();
        object DataLabels(object Index);
        object Delete();
        object ErrorBar(global::Microsoft.Office.Interop.Excel.XlErrorBarDirection p1, global::Microsoft.Office.Interop.Excel.XlErrorBarInclude p2, global::Microsoft.Office.Interop.Excel.XlErrorBarType p3, object Amount, object MinusValues);
        object Paste();
        object Points(object Index);
        object Select();
        object Trendlines(object Index);
    }
}
