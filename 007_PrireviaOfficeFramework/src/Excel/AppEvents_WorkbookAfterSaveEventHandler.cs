/*
 * Matches AppEvents.WorkbookAfterSave; Success is a plain bool, not passed by reference.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookAfterSaveEventHandler(Workbook Wb, bool Success);
}
