/*
 * Declares an enumerable, counted collection of DocumentProperty items indexed by an untyped key.
 * Add takes name, link flag, type, value and link source, and returns the new property.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface DocumentProperties
    {
        DocumentProperty Add(string Name, bool LinkToContent, object Type, object Value, object LinkSource);
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        DocumentProperty this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
