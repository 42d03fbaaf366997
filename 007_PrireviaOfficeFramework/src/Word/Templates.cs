/*
 * Read-only collection of Template objects, read through get_Item with a ref index or by
 * enumerator.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Templates
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        Template get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
