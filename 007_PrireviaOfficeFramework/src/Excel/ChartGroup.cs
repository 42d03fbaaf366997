/*
 * Declares a chart-group contract made up mostly of settable layout numbers and Has* flags. Most
 * flags sit beside a getter-only object: DropLines, HiLoLines, SeriesLines, UpBars and DownBars,
 * and RadarAxisLabels.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface ChartGroup
    {
        Application Application { get; }
        XlAxisGroup AxisGroup { get; set; }
        int BubbleScale { get; set; }
        XlCreator Creator { get; }
        int DoughnutHoleSize { get; set; }
        DownBars DownBars { get; }
        DropLines DropLines { get; }
        bool Equals(object x);
        int FirstSliceAngle { get; set; }
        int GapWidth { get; set; }
        int GetHashCode();
        bool Has3DShading { get; set; }
        bool HasDropLines { get; set; }
        bool HasHiLoLines { get; set; }
        bool HasRadarAxisLabels { get; set; }
        bool HasSeriesLines { get; set; }
        bool HasUpDownBars { get; set; }
        HiLoLines HiLoLines { get; }
        int Index { get; }
        int Overlap { get; set; }
        TickLabels RadarAxisLabels { get; }
        int SecondPlotSize { get; set; }
        /// <summary>
        /// SeriesCollection takes an object Index and returns object, like the accessor methods on
        /// Chart.
        /// </summary>
        object SeriesCollection(object Index);
        SeriesLines SeriesLines { get; }
        bool ShowNegativeBubbles { get; set; }
        XlSizeRepresents SizeRepresents { get; set; }
        XlChartSplitType SplitType { get; set; }
        /// <summary>
        /// SplitValue is typed object, while SplitType is the typed XlChartSplitType.
        /// </summary>
        object SplitValue { get; set; }
        int SubType { get; set; }
        /// <summary>
        /// Type and SubType are plain ints here, as on Chart.
        /// </summary>
        int Type { get; set; }
        object UnderlyingCOMObject { get; }
        UpBars UpBars { get; }
        bool VaryByCategories { get; set; }
    }
}
