/*
 * Matches AppEvents.WorkbookDeactivate and takes only the Workbook.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookDeactivateEventHandler(Workbook Wb);
}
