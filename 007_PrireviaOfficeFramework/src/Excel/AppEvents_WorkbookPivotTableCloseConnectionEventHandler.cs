/*
 * Matches AppEvents.WorkbookPivotTableCloseConnection: a Workbook plus the PivotTable target.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookPivotTableCloseConnectionEventHandler(Workbook Wb, PivotTable Target);
}
