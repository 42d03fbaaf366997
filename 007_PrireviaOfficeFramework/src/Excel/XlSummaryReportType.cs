/*
 * Summary report kinds; the pivot table code matches XlPivotTableSourceType.xlPivotTable.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSummaryReportType
	{
		xlSummaryPivotTable = -4148,
		xlStandardSummary = 1
	}
}
