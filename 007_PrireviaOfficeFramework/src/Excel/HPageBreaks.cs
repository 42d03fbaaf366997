/*
 * Declares the enumerable set of HPageBreak items. The indexer takes an int, and Add takes an
 * object-typed Before argument and returns an HPageBreak.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface HPageBreaks : IEnumerable
	{
        HPageBreak Add(object Before);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        HPageBreak this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
