using System;


namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Series-lines element of a chart, with a Border for its formatting, a read-only Name, and
	/// Select and Delete.
	/// </summary>
	public interface SeriesLines
	{
		Application Application { get; }
		Border Border { get; }
		XlCreator Creator { get; }
		object Delete();
		Boolean Equals(object x);
		int GetHashCode();
		string Name { get; }
		object Select();
		object UnderlyingCOMObject { get; }
	}
}
