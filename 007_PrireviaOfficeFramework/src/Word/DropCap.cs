/*
 * Declares the members of a drop capital: parameterless Enable and Clear, and the settable
 * LinesToDrop, DistanceFromText, FontName and Position that describe it.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface DropCap
    {
        Application Application { get; }
        void Clear();
        int Creator { get; }
        float DistanceFromText { get; set; }
        void Enable();
        bool Equals(object x);
        string FontName { get; set; }
        int GetHashCode();
        int LinesToDrop { get; set; }
        object Parent { get; }
        WdDropPosition Position { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
