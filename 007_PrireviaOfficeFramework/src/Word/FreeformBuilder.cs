/*
 * AddNodes takes one segment's type and editing kind with three coordinate pairs, and
 * ConvertToShape, which takes its Anchor as a ref object, is the only member that returns a Shape.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface FreeformBuilder
    {
        void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        Application Application { get; }
        Shape ConvertToShape(
            ref object Anchor);
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
