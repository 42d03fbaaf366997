/*
 * Declares the layout of text inside a shape: four float margins, the AutoMargins and AutoSize
 * flags, alignments typed as XlHAlign and XlVAlign, an orientation from the Cog alias and an int
 * ReadingOrder.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface TextFrame
    {
        Application Application { get; }

        bool AutoMargins { get; set; }

        bool AutoSize { get; set; }

        /// <summary>
        /// Characters takes object-typed Start and Length and returns a Characters object for that
        /// span.
        /// </summary>
        Characters Characters(object Start, object Length);

        XlCreator Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        XlHAlign HorizontalAlignment { get; set; }

        float MarginBottom { get; set; }

        float MarginLeft { get; set; }

        float MarginRight { get; set; }

        float MarginTop { get; set; }

        Cog.MsoTextOrientation Orientation { get; set; }

        int ReadingOrder { get; set; }

        object UnderlyingCOMObject { get; }

        XlVAlign VerticalAlignment { get; set; }
    }
}
