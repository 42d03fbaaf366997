/*
 * One tab stop. Position, Alignment and Leader can be set, Next and Previous return the
 * neighbouring stops, and Clear removes this one.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TabStop
    {
        WdTabAlignment Alignment { get; set; }
        Application Application { get; }
        void Clear();
        int Creator { get; }
        bool CustomTab { get; }
        bool Equals(object x);
        int GetHashCode();
        WdTabLeader Leader { get; set; }
        TabStop Next { get; }
        object Parent { get; }
        float Position { get; set; }
        TabStop Previous { get; }
        object UnderlyingCOMObject { get; }
    }
}
