/*
 * A single header, footer, date or slide-number element. Text and Visible are read/write, and
 * Format holds a PpDateTimeFormat next to a tri-state UseFormat flag.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface HeaderFooter {
        
        Application Application {
            get;
        }
        
        bool Equals(object x);
        
        /// <summary>
        /// Format is a date-time setting even though HeadersFooters returns this same interface for
        /// its header and footer slots as well.
        /// </summary>
        PpDateTimeFormat Format {
            get;
            set;
        }
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        string Text {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState UseFormat {
            get;
            set;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Visible {
            get;
            set;
        }
    }
}
