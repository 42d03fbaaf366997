/*
 * Declares the entries of a list. Add takes a Name string and an Index as an object by reference,
 * get_Item looks an entry up, and Clear takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListEntries
    {
        ListEntry Add(string Name, ref object Index);
        Application Application { get; }
        void Clear();
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        ListEntry get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
