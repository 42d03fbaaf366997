/*
 * Declares the collection that Add fills by name, returning the new HangulAndAlphabetException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HangulAndAlphabetExceptions
    {
        HangulAndAlphabetException Add(string Name);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        /// <summary>
        /// get_Item takes its index as an object by reference, so callers must pass a variable
        /// rather than a literal.
        /// </summary>
        HangulAndAlphabetException get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
