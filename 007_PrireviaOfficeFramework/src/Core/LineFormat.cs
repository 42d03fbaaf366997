/*
 * Declares line appearance settings: colors, dash and line style, pattern, weight, transparency,
 * visibility and inset pen. Arrowhead length, style and width are set separately for the begin and
 * end of the line, and every setting is both readable and settable.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface LineFormat
    {
        object Application { get; }
        ColorFormat BackColor { get; set; }
        /// <summary>
        /// Begin and end arrowheads are independent. Each uses the arrowhead enums, which include a
        /// Mixed member equal to -2.
        /// </summary>
        MsoArrowheadLength BeginArrowheadLength { get; set; }
        MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        int Creator { get; }
        MsoLineDashStyle DashStyle { get; set; }
        MsoArrowheadLength EndArrowheadLength { get; set; }
        MsoArrowheadStyle EndArrowheadStyle { get; set; }
        MsoArrowheadWidth EndArrowheadWidth { get; set; }
        bool Equals(object x);
        ColorFormat ForeColor { get; set; }
        int GetHashCode();
        MsoTriState InsetPen { get; set; }
        object Parent { get; }
        MsoPatternType Pattern { get; set; }
        MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        object UnderlyingCOMObject { get; }
        MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
