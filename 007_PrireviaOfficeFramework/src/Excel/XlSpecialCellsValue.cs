/*
 * Value kinds for selecting special cells, coded as powers of two: 1, 2, 4 and 16.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSpecialCellsValue
	{
		xlNumbers = 1,
		xlTextValues = 2,
		xlLogical = 4,
		xlErrors = 16
	}
}
