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
        dynamic AxisGroup { get; set; }
        dynamic BarShape { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        object BubbleSizes { get; set; }
        dynamic ChartType { get; set; }
        dynamic Creator { get; }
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
        dynamic MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        dynamic MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        dynamic MarkerStyle { get; set; }
        string Name { get; set; }
        dynamic PictureType { get; set; }
        int PictureUnit { get; set; }
        int PlotOrder { get; set; }
        bool Shadow { get; set; }
        bool Smooth { get; set; }
        int Type { get; set; }
        object Values { get; set; }
        object XValues { get; set; }
        object _ApplyDataLabels(object Type, object LegendKey, object AutoText, object HasLeaderLines);
        void ApplyCustomType(object ChartType);
        object ApplyDataLabels(object Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        object ClearFormats();
        object Copy();
        object DataLabels(object Index);
        object Delete();
        object ErrorBar(object Direction, object Include, object Type, object Amount, object MinusValues);
        object Paste();
        object Points(object Index);
        object Select();
        object Trendlines(object Index);
    }
}
