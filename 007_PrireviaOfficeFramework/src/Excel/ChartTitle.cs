/*
 * Declares the chart-title contract: Caption and Text as settable strings, get_Characters(Start,
 * Length) returning a sub-range as Characters, and position, alignment and fill members.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;

    public interface ChartTitle
    {
        Application Application { get; }
        object AutoScaleFont { get; set; }
        Border Border { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        object Delete();
        bool Equals(object x);
        ChartFillFormat Fill { get; }
        Font Font { get; }
        Characters get_Characters(object Start, object Length);
        int GetHashCode();
        /// <summary>
        /// HorizontalAlignment, VerticalAlignment and Orientation are typed object. Left and Top
        /// are doubles, and there is no Width or Height.
        /// </summary>
        object HorizontalAlignment { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        string Name { get; }
        object Orientation { get; set; }
        int ReadingOrder { get; set; }
        object Select();
        bool Shadow { get; set; }
        string Text { get; set; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        object VerticalAlignment { get; set; }
    }
}
