/*
 * Vertical alignment codes, all negative; top and bottom match the legend positions.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlVAlign
	{
		xlVAlignTop = -4160,
		xlVAlignJustify = -4130,
		xlVAlignDistributed = -4117,
		xlVAlignCenter = -4108,
		xlVAlignBottom = -4107,
	}
}
