/*
 * Format for range value data, numbered 10, 11 and 12.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlRangeValueDataType
	{
		xlRangeValueDefault = 10,
		xlRangeValueXMLSpreadsheet = 11,
		xlRangeValueMSPersistXML = 12
	}
}
