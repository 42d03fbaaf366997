/*
 * What part of a web page to import: whole page, all tables, specified tables.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlWebSelectionType
	{
		xlEntirePage = 1,
		xlAllTables = 2,
		xlSpecifiedTables = 3
	}
}
