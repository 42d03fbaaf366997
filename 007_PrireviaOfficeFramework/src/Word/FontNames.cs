/*
 * A read-only list of font names: the int indexer returns plain strings, Count gives its size, and
 * there is no Add or Delete.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface FontNames
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        string this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
