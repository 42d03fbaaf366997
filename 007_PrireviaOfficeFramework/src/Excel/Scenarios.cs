using System;


namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Collection of Scenario objects: Add builds one from a name, changing cells and values, Item
	/// looks one up by an object index, Merge takes a Source, and CreateSummary takes a report type
	/// and result cells.
	/// </summary>
	public interface Scenarios
	{
		Scenario Add(string Name, object ChangingCells, object Values, object Comment, object Locked, object Hidden);
		Application Application { get; }
		int Count { get; }
		object CreateSummary(XlSummaryReportType ReportType, object ResultCells);
		XlCreator Creator { get; }
		Boolean Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		Scenario Item(object Index);
		object Merge(object Source);
		object UnderlyingCOMObject { get; }
	}
}
