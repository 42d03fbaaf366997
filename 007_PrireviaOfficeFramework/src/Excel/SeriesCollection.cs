/*
 * Collection of chart Series. Add, Extend and Paste take source data with a row-or-column
 * orientation (XlRowCol for Add and Paste, plain object for Extend), NewSeries takes no arguments,
 * and Item returns a typed Series.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	public interface SeriesCollection
	{
		Series Add(object Source, XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace);
		Application Application { get; }
		int Count { get; }
		XlCreator Creator { get; }
		Boolean Equals(object x);
		object Extend(object Source, object Rowcol, object CategoryLabels);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Series Item(object Index);
		Series NewSeries();
		object Paste(XlRowCol Rowcol, object SeriesLabels, object CategoryLabels, object Replace, object NewSeries);
		object UnderlyingCOMObject { get; }
	}
}
