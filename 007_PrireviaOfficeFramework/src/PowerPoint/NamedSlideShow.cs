/*
 * A named slide show. Name and Count are read-only, and SlideIDs returns its slide IDs typed only
 * as object, so callers must cast the result.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface NamedSlideShow {
        
        Application Application {
            get;
        }
        
        int Count {
            get;
        }
        
        void Delete();
        
        bool Equals(object x);
        
        int GetHashCode();
        
        string Name {
            get;
        }
        
        object Parent {
            get;
        }
        
        object SlideIDs {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
