/*
 * Matches AppEvents.WindowActivate and passes both a Workbook and a Window.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WindowActivateEventHandler(Workbook Wb, Window Wn);
}
