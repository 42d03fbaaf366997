/*
 * Outcome of an XML export: success (0) or validation failed (1).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlXmlExportResult
	{
		xlXmlExportSuccess = 0,
		xlXmlExportValidationFailed = 1
	}
}
