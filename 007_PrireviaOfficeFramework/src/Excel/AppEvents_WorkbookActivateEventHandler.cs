/*
 * Matches AppEvents.WorkbookActivate and takes only the Workbook.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
}
