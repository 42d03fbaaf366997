/*
 * Tick label positions: none, low and high negative, next to axis 4.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTickLabelPosition
	{
		xlTickLabelPositionNone = -4142,
		xlTickLabelPositionLow = -4134,
		xlTickLabelPositionHigh = -4127,
		xlTickLabelPositionNextToAxis = 4
	}
}
