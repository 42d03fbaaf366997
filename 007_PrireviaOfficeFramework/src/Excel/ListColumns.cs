/*
 * Declares the enumerable, counted set of ListColumn items. The indexer takes an object key, and
 * Add takes an object Position and returns a ListColumn.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListColumns : IEnumerable
	{
        ListColumn Add(object Position);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        ListColumn this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
