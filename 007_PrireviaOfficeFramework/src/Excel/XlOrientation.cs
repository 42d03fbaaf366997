/*
 * Text orientation codes, all negative; XlTickLabelOrientation reuses the same four numbers.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlOrientation
	{
		xlUpward = -4171,
		xlDownward = -4170,
		xlVertical = -4166,
		xlHorizontal = -4128
	}
}
