/*
 * Declares the collection that pairs styles with levels. Add takes the style as an object by
 * reference and a short Level, the same type as HeadingStyle.Level.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HeadingStyles
    {
        HeadingStyle Add(ref object Style, short Level);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        /// <summary>
        /// Existing entries are read through this int indexer; the only way to create one is Add.
        /// </summary>
        HeadingStyle this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
