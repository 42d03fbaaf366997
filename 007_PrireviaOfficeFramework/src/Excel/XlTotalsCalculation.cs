/*
 * Calculation shown in a list's total row, numbered 0 (none) to 8 (variance) without gaps,
 * covering sum, average, count, numeric count, minimum, maximum and standard deviation in between.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTotalsCalculation
	{
		xlTotalsCalculationNone = 0,
		xlTotalsCalculationSum = 1,
		xlTotalsCalculationAverage = 2,
		xlTotalsCalculationCount = 3,
		xlTotalsCalculationCountNums = 4,
		xlTotalsCalculationMin = 5,
		xlTotalsCalculationMax = 6,
		xlTotalsCalculationStdDev = 7,
		xlTotalsCalculationVar = 8
	}
}
