/*
 * AddNodes takes a segment type, an editing type and three X/Y pairs, and ConvertToShape returns a
 * Shape, so the nodes are added before the conversion is called.
 */
namespace Prirevia.Office.Framework.PowerPoint {
    public interface FreeformBuilder {
        
        /// <summary>
        /// The signature has no optional parameters, so values for all six coordinates must be
        /// passed even when a segment may not use them.
        /// </summary>
        void AddNodes(Prirevia.Office.Framework.Core.MsoSegmentType SegmentType, Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        
        object Application {
            get;
        }
        
        Shape ConvertToShape();
        
        int Creator {
            get;
        }
        
        bool Equals(object x);
        
        int GetHashCode();
        
        object Parent {
            get;
        }
        
        object UnderlyingCOMObject {
            get;
        }
    }
}
