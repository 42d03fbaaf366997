/*
 * Matches AppEvents.WorkbookAddinInstall and takes only the Workbook.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookAddinInstallEventHandler(Workbook Wb);
}
