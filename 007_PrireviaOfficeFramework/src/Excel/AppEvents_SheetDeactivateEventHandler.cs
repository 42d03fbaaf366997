/*
 * Matches AppEvents.SheetDeactivate and passes the sheet as an untyped object.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetDeactivateEventHandler(object Sh);
}
