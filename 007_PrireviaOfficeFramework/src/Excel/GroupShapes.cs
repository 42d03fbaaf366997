/*
 * Declares an enumerable, counted set of Shape items. Item and _Default both look up a Shape by an
 * object key, and get_Range returns a ShapeRange for a key.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface GroupShapes : IEnumerable
	{
        Shape _Default(object Index);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        ShapeRange get_Range(object Index);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        Shape Item(object Index);
        object UnderlyingCOMObject { get; }
    }
}
