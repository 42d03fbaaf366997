/*
 * Matches AppEvents.WorkbookNewSheet; the new sheet arrives untyped, as object.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookNewSheetEventHandler(Workbook Wb, object Sh);
}
