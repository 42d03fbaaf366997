/*
 * Declares a counted, enumerable collection of HTMLProjectItem objects.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface HTMLProjectItems
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Index is passed by ref as an object, so a caller must supply an assignable variable
        /// rather than a literal.
        /// </summary>
        HTMLProjectItem Item(ref object Index);
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
