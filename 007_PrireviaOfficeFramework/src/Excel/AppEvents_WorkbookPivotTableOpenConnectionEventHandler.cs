/*
 * Matches AppEvents.WorkbookPivotTableOpenConnection: a Workbook plus the PivotTable target.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookPivotTableOpenConnectionEventHandler(Workbook Wb, PivotTable Target);
}
