/*
 * Matches AppEvents.WorkbookSync; its sync type comes from the Core namespace.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookSyncEventHandler(Workbook Wb, Prirevia.Office.Framework.Core.MsoSyncEventType SyncEventType);
}
