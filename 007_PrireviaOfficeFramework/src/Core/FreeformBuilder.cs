/*
 * Declares a builder: AddNodes takes segment and editing types plus three X/Y coordinate pairs,
 * and ConvertToShape returns a Shape.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface FreeformBuilder
    {
        void AddNodes(MsoSegmentType SegmentType, MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        object Application { get; }
        Shape ConvertToShape();
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
