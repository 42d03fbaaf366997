/*
 * Declares the outline settings for a shape. Colour comes through BackColor and ForeColor, pattern
 * through DashStyle, Style and Pattern, and arrowheads are set separately for each end.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface LineFormat
    {
        Application Application { get; }
        ColorFormat BackColor { get; }
        /// <summary>
        /// The Begin and End arrowhead settings come as matching triples of length, style and
        /// width, and each matching pair uses the same Core enum.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoArrowheadLength BeginArrowheadLength { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        int Creator { get; }
        Prirevia.Office.Framework.Core.MsoLineDashStyle DashStyle { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadLength EndArrowheadLength { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadStyle EndArrowheadStyle { get; set; }
        Prirevia.Office.Framework.Core.MsoArrowheadWidth EndArrowheadWidth { get; set; }
        bool Equals(object x);
        /// <summary>
        /// BackColor and ForeColor are get-only, so the ColorFormat objects themselves cannot be
        /// replaced through this interface.
        /// </summary>
        ColorFormat ForeColor { get; }
        int GetHashCode();
        Prirevia.Office.Framework.Core.MsoTriState InsetPen { get; set; }
        object Parent { get; }
        Prirevia.Office.Framework.Core.MsoPatternType Pattern { get; set; }
        Prirevia.Office.Framework.Core.MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Visible and InsetPen are tri-state values rather than bool, and Transparency and Weight
        /// are floats.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
