/*
 * Has the same members as OCXExtender, but neither interface inherits from the other, so a value
 * of one type cannot be passed where the other is expected.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface OLEControl {
        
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
        
        bool Visible {
            get;
            set;
        }
        
        float Width {
            get;
            set;
        }
        
        /// <summary>
        /// ZOrderPosition has no setter, so the stacking position can only be read here.
        /// </summary>
        int ZOrderPosition {
            get;
        }
    }
}
