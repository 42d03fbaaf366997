/*
 * Identifies which part of a pivot table a cell sits in; row and column headers use negatives, the
 * rest 2 to 8.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLocationInTable
	{
		xlRowHeader = -4153,
		xlColumnHeader = -4110,
		xlPageHeader = 2,
		xlDataHeader = 3,
		xlRowItem = 4,
		xlColumnItem = 5,
		xlPageItem = 6,
		xlDataItem = 7,
		xlTableBody = 8
	}
}
