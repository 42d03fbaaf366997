/*
 * A collection of Frame objects: Add takes a Range and returns a Frame, the int indexer and
 * GetEnumerator read them, and Delete takes no index.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Frames
    {
        Frame Add(Range Range);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        Frame this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
