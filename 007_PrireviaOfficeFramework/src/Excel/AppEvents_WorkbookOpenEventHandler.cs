/*
 * Matches AppEvents.WorkbookOpen and takes only the Workbook.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);
}
