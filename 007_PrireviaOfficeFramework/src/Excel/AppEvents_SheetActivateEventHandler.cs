/*
 * Matches AppEvents.SheetActivate; the sheet arrives untyped, as object.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetActivateEventHandler(object Sh);
}
