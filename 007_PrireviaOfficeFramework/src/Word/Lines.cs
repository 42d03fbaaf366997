/*
 * Declares a read-only collection of Line objects, reached through an int indexer, Count or
 * GetEnumerator. When enumerated, it yields items typed as object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Lines
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        Line this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
