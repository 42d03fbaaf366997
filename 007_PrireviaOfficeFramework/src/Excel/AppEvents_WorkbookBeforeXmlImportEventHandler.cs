/*
 * Matches AppEvents.WorkbookBeforeXmlImport; Url and IsRefresh are input only, while Cancel is by
 * reference.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookBeforeXmlImportEventHandler(Workbook Wb, XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);
}
