/*
 * Declares an enumerable collection of Shape objects. Item returns one Shape for an untyped index,
 * while Range returns a ShapeRange instead.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface GroupShapes
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        Shape Item(object Index);
        object Parent { get; }
        ShapeRange Range(object Index);
        object UnderlyingCOMObject { get; }
    }
}
