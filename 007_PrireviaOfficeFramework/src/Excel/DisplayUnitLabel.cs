/*
 * Contract for a display-unit label. It covers caption and text, alignment, orientation, reading
 * order, position and shadow, plus border, fill, font and interior objects and select and delete
 * calls.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface DisplayUnitLabel
    {
        Application Application { get; }

        object AutoScaleFont { get; set; }

        Border Border { get; }

        string Caption { get; set; }

        XlCreator Creator { get; }

        /// <summary>
        /// Delete returns object, like Select, rather than void.
        /// </summary>
        object Delete();

        bool Equals(object x);

        ChartFillFormat Fill { get; }

        Font Font { get; }

        /// <summary>
        /// get_Characters is a method taking Start and Length as object arguments and returning a
        /// Characters object.
        /// </summary>
        Characters get_Characters(object Start, object Length);

        int GetHashCode();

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
