/*
 * Trendline kinds; logarithmic and linear reuse the XlScaleType codes, the others 3 to 6.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTrendlineType
	{
		xlLogarithmic = -4133,
		xlLinear = -4132,
		xlPolynomial = 3,
		xlPower = 4,
		xlExponential = 5,
		xlMovingAvg = 6
	}
}
