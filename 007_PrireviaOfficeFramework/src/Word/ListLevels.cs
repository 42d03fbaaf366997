/*
 * Declares the read-only collection of ListLevel objects, reached through the int indexer, Count
 * or GetEnumerator. No member here adds or removes levels.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListLevels
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        ListLevel this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
