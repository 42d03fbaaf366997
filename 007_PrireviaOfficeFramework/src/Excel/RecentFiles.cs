/*
 * Collection of RecentFile entries: Add takes a name and returns the new entry, the int indexer
 * and GetEnumerator read entries, and Maximum can be read and set.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface RecentFiles
	{
		RecentFile Add(string Name);
		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		XlCreator Creator
		{
			get;
		}
		Boolean Equals(object x);
		System.Collections.IEnumerator GetEnumerator();

		int GetHashCode();

		Int32 Maximum { get; set; }

		RecentFile this[int Index]
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}
	}
}
