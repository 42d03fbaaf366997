/*
 * The position, size, name, visibility and alternate HTML of a control, all read/write except
 * ZOrderPosition, which only reports the stacking order.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface OCXExtender {
        
        string AltHTML {
            get;
            set;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        float Height {
            get;
            set;
        }
        
        float Left {
            get;
            set;
        }
        
        string Name {
            get;
            set;
        }
        
        float Top {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        /// <summary>
        /// Visible is a plain bool here, unlike the MsoTriState Visible of FillFormat and
        /// LineFormat.
        /// </summary>
        bool Visible {
            get;
            set;
        }
        
        float Width {
            get;
            set;
        }
        
        int ZOrderPosition {
            get;
        }
    }
}
