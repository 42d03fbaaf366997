/*
 * Exposes the filter settings of an animation effect. Type and Subtype take values of
 * MsoAnimFilterEffectType and MsoAnimFilterEffectSubtype, and Reveal is an MsoTriState flag, all
 * read/write.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface FilterEffect {
        
        Application Application {
            get;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState Reveal {
            get;
            set;
        }
        
        /// <summary>
        /// The subtype enum's own comments tie each value to a filter family such as Barn Doors or
        /// Spokes, so pair it with a Type of that family.
        /// </summary>
        Prirevia.Office.Framework.PowerPoint.MsoAnimFilterEffectSubtype Subtype {
            get;
            set;
        }
        
        Prirevia.Office.Framework.PowerPoint.MsoAnimFilterEffectType Type {
            get;
            set;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
