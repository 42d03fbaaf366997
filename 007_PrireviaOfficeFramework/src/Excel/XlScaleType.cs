/*
 * Axis scale type; both codes equal the first two XlTrendlineType members.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlScaleType
	{
		xlScaleLogarithmic = -4133,
		xlScaleLinear = -4132
	}
}
