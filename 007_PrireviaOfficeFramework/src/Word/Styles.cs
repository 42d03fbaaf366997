/*
 * Collection of Style objects. Add creates a style from a name and an optional type, and get_Item
 * reads one by a ref index.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Styles
    {
        Style Add(string Name, ref object Type);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        Style get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Checks by name whether a style exists, so callers can test for a style without going
        /// through get_Item.
        /// </summary>
        bool Contains(string name);
    }
}
