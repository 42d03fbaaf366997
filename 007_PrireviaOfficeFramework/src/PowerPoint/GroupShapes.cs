/*
 * A collection of Shape objects with Count, enumeration and an object-keyed indexer that yields
 * one Shape.
 */
using System;
namespace Prirevia.Office.Framework.PowerPoint {
    public interface GroupShapes {
        
        object Application {
            get;
        }
        
        int Count {
            get;
        }
        
        int Creator {
            get;
        }
        
        bool Equals(object x);
        
        System.Collections.IEnumerator GetEnumerator();
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        /// <summary>
        /// Range takes the same kind of object index as the indexer but returns a ShapeRange rather
        /// than a single Shape.
        /// </summary>
        Prirevia.Office.Framework.PowerPoint.ShapeRange Range(object Index);
        
        object UnderlyingCOMObject {
            get;
        }
        
        Prirevia.Office.Framework.PowerPoint.Shape this[object Index] {
            get;
        }
    }
}
