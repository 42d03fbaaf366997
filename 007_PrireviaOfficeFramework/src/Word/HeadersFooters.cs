/*
 * Declares the collection of HeaderFooter objects. It is indexed by WdHeaderFooterIndex rather
 * than by int, so a slot is picked by its enum value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HeadersFooters
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        /// <summary>
        /// The type does not implement IEnumerable, so foreach works only through this
        /// GetEnumerator method, and its items come back as object.
        /// </summary>
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        HeaderFooter this[WdHeaderFooterIndex Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
