/*
 * Search scope: one sheet (1) or the whole workbook (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSearchWithin
	{
		xlWithinSheet = 1,
		xlWithinWorkbook = 2
	}
}
