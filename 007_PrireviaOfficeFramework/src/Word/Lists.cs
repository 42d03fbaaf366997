/*
 * Declares a read-only collection of List objects with an int indexer, Count and GetEnumerator.
 * Because it does not implement IEnumerable, foreach relies on this GetEnumerator method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Lists
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        List this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
