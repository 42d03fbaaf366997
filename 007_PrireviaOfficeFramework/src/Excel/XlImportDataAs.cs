/*
 * Chooses whether imported data becomes a query table (0) or a pivot table report (1).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlImportDataAs
	{
		xlQueryTable = 0,
		xlPivotTableReport = 1
	}
}
