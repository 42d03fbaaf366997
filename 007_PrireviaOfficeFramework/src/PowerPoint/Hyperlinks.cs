/*
 * A collection of Hyperlink objects with a count, an enumerator and an indexer.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface Hyperlinks {
        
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
        
        /// <summary>
        /// Unlike Fonts and GroupShapes, the index here is an int, so lookup is by position only,
        /// and the interface does not say whether counting starts at 0 or 1.
        /// </summary>
        Prirevia.Office.Framework.PowerPoint.Hyperlink this[int Index] {
            get;
        }
    }
}
