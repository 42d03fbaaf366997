/*
 * A collection of NamedSlideShow objects with a count, an enumerator and an object-keyed indexer.
 * Add creates a new show from a name and a set of slide IDs.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface NamedSlideShows {
        
        /// <summary>
        /// The slide IDs are passed as object, and the parameter name calls for a safe array, which
        /// matches the untyped value that NamedSlideShow.SlideIDs returns.
        /// </summary>
        Prirevia.Office.Framework.PowerPoint.NamedSlideShow Add(string Name, object safeArrayOfSlideIDs);
        
        Application Application {
            get;
        }
        
        int Count {
            get;
        }
        
        bool Equals(object x);
        
        System.Collections.IEnumerator GetEnumerator();
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
        
        Prirevia.Office.Framework.PowerPoint.NamedSlideShow this[object Index] {
            get;
        }
    }
}
