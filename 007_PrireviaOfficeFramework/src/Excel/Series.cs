/*
 * One data series in a chart: Values, XValues and BubbleSizes as object, the formula in four
 * string forms, chart type and axis group, markers, data labels, error bars and picture fill.
 * Points, DataLabels and Trendlines take an Index and return object, so callers cast the result,
 * while ErrorBars, Border, Fill and Interior return typed objects.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface Series
	{
		object _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines);
		Application Application { get; }
		void ApplyCustomType(XlChartType ChartType);
		/// <summary>
		/// Takes the four arguments of _ApplyDataLabels in the same order, then adds the
		/// ShowSeriesName to ShowBubbleSize switches and Separator, all as object.
		/// </summary>
		object ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
		bool ApplyPictToEnd { get; set; }
		bool ApplyPictToFront { get; set; }
		bool ApplyPictToSides { get; set; }
		XlAxisGroup AxisGroup { get; set; }
		XlBarShape BarShape { get; set; }
		Border Border { get; }
		object BubbleSizes { get; set; }
		XlChartType ChartType { get; set; }
		object ClearFormats();
		object Copy();
		XlCreator Creator { get; }
		object DataLabels(object Index);
		object Delete();
		Boolean Equals(object x);
		object ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount, object MinusValues);
		ErrorBars ErrorBars { get; }
		int Explosion { get; set; }
		ChartFillFormat Fill { get; }
		string Formula { get; set; }
		string FormulaLocal { get; set; }
		string FormulaR1C1 { get; set; }
		string FormulaR1C1Local { get; set; }
		int GetHashCode();
		bool Has3DEffect { get; set; }
		bool HasDataLabels { get; set; }
		bool HasErrorBars { get; set; }
		bool HasLeaderLines { get; set; }
		Interior Interior { get; }
		bool InvertIfNegative { get; set; }
		LeaderLines LeaderLines { get; }
		/// <summary>
		/// The marker colours each have two properties, an int one and an XlColorIndex one, which
		/// can be set separately.
		/// </summary>
		int MarkerBackgroundColor { get; set; }
		XlColorIndex MarkerBackgroundColorIndex { get; set; }
		int MarkerForegroundColor { get; set; }
		XlColorIndex MarkerForegroundColorIndex { get; set; }
		int MarkerSize { get; set; }
		XlMarkerStyle MarkerStyle { get; set; }
		string Name { get; set; }
		object Paste();
		XlChartPictureType PictureType { get; set; }
		int PictureUnit { get; set; }
		int PlotOrder { get; set; }
		object Points(object Index);
		object Select();
		bool Shadow { get; set; }
		bool Smooth { get; set; }
		object Trendlines(object Index);
		/// <summary>
		/// Type is an int alongside the XlChartType ChartType property.
		/// </summary>
		int Type { get; set; }
		object UnderlyingCOMObject { get; }
		object Values { get; set; }
		object XValues { get; set; }
	}
}
