/*
 * Declares a collection of AllowEditRange items, each added with a title, a Range and an untyped
 * password, then counted, enumerated or indexed.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// AllowEditRanges Interface
	/// </summary>
	public interface AllowEditRanges
	{
		AllowEditRange Add(string Title, Range Range, object Password);
		int Count{get;}
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		AllowEditRange this[object Index]{get;}
		object UnderlyingCOMObject{get;}
	}
}
