/*
 * Matches AppEvents.WorkbookBeforeSave; SaveAsUI is input only, while Cancel is by reference.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookBeforeSaveEventHandler(Workbook Wb, bool SaveAsUI, ref bool Cancel);
}
