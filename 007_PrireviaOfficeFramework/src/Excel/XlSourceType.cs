/*
 * Source of content for publishing, numbered 0 (workbook) through 7 (query) with no gaps, so every
 * value in that range names a member.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSourceType
	{
		xlSourceWorkbook = 0,
		xlSourceSheet = 1,
		xlSourcePrintArea = 2,
		xlSourceAutoFilter = 3,
		xlSourceRange = 4,
		xlSourceChart = 5,
		xlSourcePivotTable = 6,
		xlSourceQuery = 7
	}
}
