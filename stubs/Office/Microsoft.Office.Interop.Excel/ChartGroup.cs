// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the Parent property and the ComImport and Guid attributes of the interop ChartGroup.
    /// </summary>
    public interface ChartGroup
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlAxisGroup AxisGroup { get; set; }
        int BubbleScale { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int DoughnutHoleSize { get; set; }
        global::Microsoft.Office.Interop.Excel.DownBars DownBars { get; }
        global::Microsoft.Office.Interop.Excel.DropLines DropLines { get; }
        int FirstSliceAngle { get; set; }
        int GapWidth { get; set; }
        bool Has3DShading { get; set; }
        bool HasDropLines { get; set; }
        bool HasHiLoLines { get; set; }
        bool HasRadarAxisLabels { get; set; }
        bool HasSeriesLines { get; set; }
        bool HasUpDownBars { get; set; }
        global::Microsoft.Office.Interop.Excel.HiLoLines HiLoLines { get; }
        int Index { get; }
        int Overlap { get; set; }
        global::Microsoft.Office.Interop.Excel.TickLabels RadarAxisLabels { get; }
        int SecondPlotSize { get; set; }
        global::Microsoft.Office.Interop.Excel.SeriesLines SeriesLines { get; }
        bool ShowNegativeBubbles { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSizeRepresents SizeRepresents { get; set; }
        global::Microsoft.Office.Interop.Excel.XlChartSplitType SplitType { get; set; }
        object SplitValue { get; set; }
        int SubType { get; set; }
        int Type { get; set; }
        global::Microsoft.Office.Interop.Excel.UpBars UpBars { get; }
        bool VaryByCategories { get; set; }
        object SeriesCollection(object Index);
    }
}
