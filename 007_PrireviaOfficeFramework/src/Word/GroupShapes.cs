/*
 * Declares a read-only collection of Shape items. You can count it, index it or enumerate it, and
 * Range turns an index into a ShapeRange instead of a single Shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface GroupShapes
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        Shape get_Item(ref object Index);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        ShapeRange Range(ref object Index);
        object UnderlyingCOMObject { get; }
    }
}
