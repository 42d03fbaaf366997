/*
 * Declares the formatting of tick labels. Alignment, Offset and ReadingOrder are plain int, and
 * Orientation is an XlTickLabelOrientation. Depth and Name are read-only, and Delete and Select
 * return object.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface TickLabels
    {
        int Alignment { get; set; }

        Application Application { get; }

        object AutoScaleFont { get; set; }

        XlCreator Creator { get; }

        object Delete();

        int Depth { get; }

        bool Equals(object x);

        Font Font { get; }

        int GetHashCode();

        string Name { get; }

        string NumberFormat { get; set; }

        bool NumberFormatLinked { get; set; }

        /// <summary>
        /// NumberFormat is a string while NumberFormatLocal is object, so the two cannot be
        /// assigned to each other without a conversion.
        /// </summary>
        object NumberFormatLocal { get; set; }

        int Offset { get; set; }

        XlTickLabelOrientation Orientation { get; set; }

        int ReadingOrder { get; set; }

        object Select();

        object UnderlyingCOMObject { get; }
    }
}
