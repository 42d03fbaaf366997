/*
 * A collection of Editor objects reached through the Add and Item methods rather than an indexer;
 * both take their key as a ref object, so callers must pass a variable.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface Editors
    {
        Editor Add(ref object EditorID);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        Editor Item(ref object Index);
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
