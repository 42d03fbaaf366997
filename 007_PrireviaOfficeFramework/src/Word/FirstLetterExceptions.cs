/*
 * A collection of FirstLetterException entries: Add creates one from a name string, get_Item finds
 * one by a ref object key, and GetEnumerator walks them.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface FirstLetterExceptions
    {
        FirstLetterException Add(string Name);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        FirstLetterException get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
