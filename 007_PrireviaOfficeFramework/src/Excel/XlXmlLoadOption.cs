/*
 * How an XML file is loaded, numbered 0 (prompt user) through 3 (map).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlXmlLoadOption
	{
		xlXmlLoadPromptUser = 0,
		xlXmlLoadOpenXml = 1,
		xlXmlLoadImportToList = 2,
		xlXmlLoadMapXml = 3
	}
}
