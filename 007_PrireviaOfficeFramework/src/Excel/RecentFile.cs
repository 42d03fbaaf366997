/*
 * Describes one entry in a recent-file list, with its Name, Path and Index, plus Open, which
 * returns a Workbook, and Delete.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface RecentFile
	{
		Application Application
		{
			get;
		}

		XlCreator Creator
		{
			get;
		}
		void Delete();

		Boolean Equals(object x);

		int GetHashCode();

		int Index
		{
			get;
		}

		string Name
		{
			get;
		}

		Workbook Open();
		string Path
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}
	}
}
