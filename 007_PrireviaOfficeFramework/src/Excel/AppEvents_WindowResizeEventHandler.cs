/*
 * Matches AppEvents.WindowResize and passes both a Workbook and a Window.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WindowResizeEventHandler(Workbook Wb, Window Wn);
}
