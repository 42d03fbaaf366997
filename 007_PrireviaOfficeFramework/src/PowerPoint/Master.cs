/*
 * A read-mostly view of a master. It hands out its Shapes, its background as a ShapeRange, its
 * headers and footers, hyperlinks, scripts, text styles, timeline and slide-show transition, and
 * it reports Height and Width. Only ColorScheme and Name can be set.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface Master {
        
        Application Application {
            get;
        }
        
        /// <summary>
        /// Background is a ShapeRange rather than a FillFormat, so it is handled with the same
        /// calls as any other shape range.
        /// </summary>
        Prirevia.Office.Framework.PowerPoint.ShapeRange Background {
            get;
        }
        
        ColorScheme ColorScheme {
            get;
            set;
        }
        
        void Delete();
        
        Design Design {
            get;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        HeadersFooters HeadersFooters {
            get;
        }
        
        /// <summary>
        /// Height and Width have no setters, so a master's size cannot be changed through this
        /// interface.
        /// </summary>
        float Height {
            get;
        }
        
        Hyperlinks Hyperlinks {
            get;
        }
        
        string Name {
            get;
            set;
        }
        
        object Parent {
            get;
        }
        
        Prirevia.Office.Framework.Core.Scripts Scripts {
            get;
        }
        
        Shapes Shapes {
            get;
        }
        
        SlideShowTransition SlideShowTransition {
            get;
        }
        
        TextStyles TextStyles {
            get;
        }
        
        TimeLine TimeLine {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        float Width {
            get;
        }
    }
}
