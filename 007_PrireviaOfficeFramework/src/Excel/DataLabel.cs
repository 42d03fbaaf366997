/*
 * Contract for one data label. It covers position, text, caption and number-format settings, the
 * Show flags, and the border, fill, font and interior objects that style it. Left and Top are
 * plain doubles, settable alongside the Position enum.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface DataLabel
    {
        Application Application { get; }

        object AutoScaleFont { get; set; }

        bool AutoText { get; set; }

        Border Border { get; }

        string Caption { get; set; }

        XlCreator Creator { get; }

        /// <summary>
        /// Delete and Select return object rather than void, unlike CustomView.Delete.
        /// </summary>
        object Delete();

        bool Equals(object x);

        ChartFillFormat Fill { get; }

        Font Font { get; }

        /// <summary>
        /// get_Characters is an ordinary method, not an indexed property, so callers pass Start and
        /// Length as object arguments and receive a Characters object.
        /// </summary>
        Characters get_Characters(object Start, object Length);

        int GetHashCode();

        object HorizontalAlignment { get; set; }

        Interior Interior { get; }

        double Left { get; set; }

        string Name { get; }

        /// <summary>
        /// NumberFormat is a string while NumberFormatLocal is typed object; this contract sets
        /// each one separately.
        /// </summary>
        string NumberFormat { get; set; }

        bool NumberFormatLinked { get; set; }

        object NumberFormatLocal { get; set; }

        object Orientation { get; set; }

        XlDataLabelPosition Position { get; set; }

        int ReadingOrder { get; set; }

        object Select();

        object Separator { get; set; }

        bool Shadow { get; set; }

        bool ShowBubbleSize { get; set; }

        bool ShowCategoryName { get; set; }

        bool ShowLegendKey { get; set; }

        bool ShowPercentage { get; set; }

        bool ShowSeriesName { get; set; }

        bool ShowValue { get; set; }

        string Text { get; set; }

        double Top { get; set; }

        object Type { get; set; }

        object UnderlyingCOMObject { get; }

        object VerticalAlignment { get; set; }
        
    }
}
