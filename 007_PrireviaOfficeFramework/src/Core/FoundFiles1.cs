/*
 * Declares a read-only, enumerable list of found entries, each returned as a string through an
 * integer indexer.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface FoundFiles1
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        string this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
