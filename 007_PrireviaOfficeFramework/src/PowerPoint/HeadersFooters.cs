/*
 * Groups four HeaderFooter elements: DateAndTime, Footer, Header and SlideNumber. Each has only a
 * getter, so an element is edited through the object that is returned. DisplayOnTitleSlide is a
 * settable tri-state flag, and Master reaches this type through its HeadersFooters property.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface HeadersFooters {
        
        Application Application {
            get;
        }
        
        /// <summary>
        /// Clear takes no arguments, so it cannot be aimed at just one of the four elements.
        /// </summary>
        void Clear();
        
        Prirevia.Office.Framework.PowerPoint.HeaderFooter DateAndTime {
            get;
        }
        
        Prirevia.Office.Framework.Core.MsoTriState DisplayOnTitleSlide {
            get;
            set;
        }
        
        bool Equals(object x);
        
        Prirevia.Office.Framework.PowerPoint.HeaderFooter Footer {
            get;
        }
        
        int GetHashCode();
        
        Prirevia.Office.Framework.PowerPoint.HeaderFooter Header {
            get;
        }
        
        object Parent {
            get;
        }
        
        Prirevia.Office.Framework.PowerPoint.HeaderFooter SlideNumber {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
