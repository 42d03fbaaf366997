/*
 * Has the same shape as AppEvents.NewWorkbook and takes only the Workbook.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_NewWorkbookEventHandler(Workbook Wb);
}
