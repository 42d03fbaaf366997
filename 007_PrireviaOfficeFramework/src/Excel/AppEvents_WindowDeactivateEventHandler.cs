/*
 * Matches AppEvents.WindowDeactivate and passes both a Workbook and a Window.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WindowDeactivateEventHandler(Workbook Wb, Window Wn);
}
