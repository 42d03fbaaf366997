/*
 * Declares the enumerable, counted set of Menu items. The indexer takes an object key, and Add
 * takes a string Caption with object Before and Restore and returns a Menu.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Menus : IEnumerable
	{
        Menu Add(string Caption, object Before, object Restore);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        Menu this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
