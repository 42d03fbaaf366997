/*
 * Legend placements; top and bottom share -4160 and -4107 with the matching XlVAlign members, and
 * corner is the only positive value.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLegendPosition
	{
		xlLegendPositionTop = -4160,
		xlLegendPositionRight = -4152,
		xlLegendPositionLeft = -4131,
		xlLegendPositionBottom = -4107,
		xlLegendPositionCorner = 2
	}
}
