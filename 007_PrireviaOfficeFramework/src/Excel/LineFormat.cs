/*
 * Declares the stroke settings of a shape. It differs from its neighbors: Application is typed
 * object, and Creator is an int rather than an XlCreator. Style, dash, pattern and arrowhead
 * values use Core enums. Transparency and Weight are floats, and the colors are ColorFormat
 * objects.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface LineFormat
	{
        object Application { get; }
        ColorFormat BackColor { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadLength BeginArrowheadLength { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        int Creator { get; }
        Prirevia.Office.Framework.Core.MsoLineDashStyle DashStyle { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadLength EndArrowheadLength { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadStyle EndArrowheadStyle { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadWidth EndArrowheadWidth { get; set; }
        bool Equals(object x);
        ColorFormat ForeColor { get; set; }
        int GetHashCode();
        Prirevia.Office.Framework.Core.MsoPatternType Pattern { get; set; }
        Prirevia.Office.Framework.Core.MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Visible is the Core MsoTriState enum rather than bool, so callers compare it against
        /// that enum's members instead of testing it as a bool.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
