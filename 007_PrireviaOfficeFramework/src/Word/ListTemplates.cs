/*
 * Declares the collection that creates ListTemplate objects. Add takes OutlineNumbered and Name as
 * objects by reference, matching the settable properties on ListTemplate, and get_Item reads a
 * template by index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListTemplates
    {
        ListTemplate Add(ref object OutlineNumbered, ref object Name);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        ListTemplate get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
