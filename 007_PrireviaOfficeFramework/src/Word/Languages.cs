/*
 * Declares a read-only collection of Language objects. get_Item takes its index as an object by
 * reference, and no member adds or removes entries.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Languages
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        Language get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
