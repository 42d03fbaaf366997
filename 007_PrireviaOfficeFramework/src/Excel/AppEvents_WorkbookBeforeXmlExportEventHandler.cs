/*
 * Matches AppEvents.WorkbookBeforeXmlExport; the handler can write Cancel back by reference.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_WorkbookBeforeXmlExportEventHandler(Workbook Wb, XmlMap Map, string Url, ref bool Cancel);
}
