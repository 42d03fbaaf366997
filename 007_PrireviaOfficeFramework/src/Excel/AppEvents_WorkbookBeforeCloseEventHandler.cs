/*
 * Matches AppEvents.WorkbookBeforeClose; the handler can write Cancel back by reference.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);
}
