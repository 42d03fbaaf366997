/*
 * Outcome of an XML import: success, elements truncated, or validation failed.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlXmlImportResult
	{
		xlXmlImportSuccess = 0,
		xlXmlImportElementsTruncated = 1,
		xlXmlImportValidationFailed = 2
	}
}
