/*
 * Declares one data point of a chart series. It covers the point's data label, marker, picture
 * settings and formatting objects, plus the actions Copy, Paste, Delete and Select.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface Point
    {
        /// <summary>
        /// _ApplyDataLabels takes the same first four parameters as ApplyDataLabels. The longer
        /// form adds the Show flags and Separator, and all optional arguments are typed object.
        /// </summary>
        object _ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines);
        Application Application { get; }
        object ApplyDataLabels(XlDataLabelsType Type, object LegendKey, object AutoText, object HasLeaderLines, object ShowSeriesName, object ShowCategoryName, object ShowValue, object ShowPercentage, object ShowBubbleSize, object Separator);
        bool ApplyPictToEnd { get; set; }
        bool ApplyPictToFront { get; set; }
        bool ApplyPictToSides { get; set; }
        Border Border { get; }
        object ClearFormats();
        object Copy();
        XlCreator Creator { get; }
        DataLabel DataLabel { get; }
        object Delete();
        bool Equals(object x);
        int Explosion { get; set; }
        ChartFillFormat Fill { get; }
        int GetHashCode();
        bool HasDataLabel { get; set; }
        Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        /// <summary>
        /// Each marker colour comes in two forms, an int value and an XlColorIndex value, and each
        /// form is declared as its own settable property.
        /// </summary>
        int MarkerBackgroundColor { get; set; }
        XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        XlMarkerStyle MarkerStyle { get; set; }
        object Paste();
        XlChartPictureType PictureType { get; set; }
        int PictureUnit { get; set; }
        bool SecondaryPlot { get; set; }
        object Select();
        bool Shadow { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
