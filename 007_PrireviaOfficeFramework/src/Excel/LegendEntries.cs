/*
 * Declares the enumerable, counted set of LegendEntry items. Item takes an object key.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface LegendEntries : IEnumerable
	{
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        LegendEntry Item(object Index);
        object UnderlyingCOMObject { get; }
    }
}
