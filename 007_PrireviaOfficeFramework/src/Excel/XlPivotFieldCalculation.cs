/*
 * Extra calculation shown for a pivot data field; "none" is -4143 and the others run 2 to 9, so 1
 * has no member.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotFieldCalculation
	{
		xlNoAdditionalCalculation = -4143,
		xlDifferenceFrom = 2,
		xlPercentOf = 3,
		xlPercentDifferenceFrom = 4,
		xlRunningTotal = 5,
		xlPercentOfRow = 6,
		xlPercentOfColumn = 7,
		xlPercentOfTotal = 8,
		xlIndex = 9,
	}
}
