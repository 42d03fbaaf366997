/*
 * Matches AppEvents.WorkbookBeforePrint; the handler can write Cancel back by reference.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookBeforePrintEventHandler(Workbook Wb, ref bool Cancel);
}
