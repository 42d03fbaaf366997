/*
 * A collection of EmailSignatureEntry objects: Add builds one from a Name and a Range, get_Item
 * looks one up by a ref object key held in a variable, and GetEnumerator lets foreach walk them.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface EmailSignatureEntries
    {
        EmailSignatureEntry Add(string Name, Range Range);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        EmailSignatureEntry get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
