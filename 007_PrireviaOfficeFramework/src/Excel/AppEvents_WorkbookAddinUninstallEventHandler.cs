/*
 * Matches AppEvents.WorkbookAddinUninstall and takes only the Workbook.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookAddinUninstallEventHandler(Workbook Wb);
}
