/*
 * Declares the enumerable, counted set of ListRow items. The indexer takes an object key, and Add
 * takes an object Position and returns a ListRow.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListRows : IEnumerable
	{
        ListRow Add(object Position);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        ListRow this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
