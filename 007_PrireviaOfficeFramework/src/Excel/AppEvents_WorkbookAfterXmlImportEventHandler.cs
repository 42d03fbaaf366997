/*
 * Matches AppEvents.WorkbookAfterXmlImport: a Workbook, a map, a refresh flag and an import
 * result.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookAfterXmlImportEventHandler(Workbook Wb, XmlMap Map, bool IsRefresh, XlXmlImportResult Result);
}
