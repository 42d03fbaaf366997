/*
 * Describes the outline of a shape: its colours, pattern, dash and line style, weight,
 * transparency, visibility and the arrowheads at both ends. Apart from Application, Creator,
 * Parent and UnderlyingCOMObject, every property has a setter. A line is therefore changed by
 * assignment, and the interface has no methods other than Equals and GetHashCode.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface LineFormat {
        
        object Application {
            get;
        }
        
        ColorFormat BackColor {
            get;
            set;
        }
        
        /// <summary>
        /// Each end has three independent arrowhead settings, length, style and width, and the
        /// Begin and End triples mirror each other.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoArrowheadLength BeginArrowheadLength {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoArrowheadStyle BeginArrowheadStyle {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoArrowheadWidth BeginArrowheadWidth {
            get;
            set;
        }
        
        int Creator {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoLineDashStyle DashStyle {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoArrowheadLength EndArrowheadLength {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoArrowheadStyle EndArrowheadStyle {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoArrowheadWidth EndArrowheadWidth {
            get;
            set;
        }
        
        bool Equals(object x);
        
        ColorFormat ForeColor {
            get;
            set;
        }
        
        int GetHashCode();
        
        /// <summary>
        /// InsetPen is an MsoTriState rather than a bool, like Visible below.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoTriState InsetPen {
            get;
            set;
        }
        
        object Parent {
            get;
        }
        
        /// <summary>
        /// Pattern can be set here, whereas FillFormat exposes Pattern as read-only and changes it
        /// only through Patterned.
        /// </summary>
        Prirevia.Office.Framework.Core.MsoPatternType Pattern {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoLineStyle Style {
            get;
            set;
        }
        
        float Transparency {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Visible {
            get;
            set;
        }
        
        /// <summary>
        /// Weight and Transparency are floats, and the interface states no units or range for
        /// either.
        /// </summary>
        float Weight {
            get;
            set;
        }
    }
}
