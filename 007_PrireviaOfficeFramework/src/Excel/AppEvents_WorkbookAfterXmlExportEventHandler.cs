/*
 * Matches AppEvents.WorkbookAfterXmlExport: a Workbook, a map, a Url and an export result.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookAfterXmlExportEventHandler(Workbook Wb, XmlMap Map, string Url, XlXmlExportResult Result);
}
