/*
 * Matches AppEvents.SheetCalculate and passes the sheet as an untyped object.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetCalculateEventHandler(object Sh);
}
