/*
 * Declares the enumerable, counted set of MenuBar items. The indexer takes an object key, and Add
 * takes an object Name and returns a MenuBar.
 */
using System;
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface MenuBars : IEnumerable
	{
        MenuBar Add(object Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        MenuBar this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
