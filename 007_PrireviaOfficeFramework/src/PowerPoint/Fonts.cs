/*
 * A collection of Font objects. Count and GetEnumerator allow iteration, and Replace takes two
 * strings, Original and Replacement.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface Fonts {
        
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
        
        void Replace(string Original, string Replacement);
        
        object UnderlyingCOMObject {
            get;
        }
        
        /// <summary>
        /// The index is typed object, so which keys are accepted is left to the implementer and is
        /// not checked by the compiler.
        /// </summary>
        Prirevia.Office.Framework.PowerPoint.Font this[object Index] {
            get;
        }
    }
}
