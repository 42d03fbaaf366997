/*
 * Tick mark style; none is -4142, the others 2 to 4.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTickMark
	{
		xlTickMarkNone = -4142,
		xlTickMarkInside = 2,
		xlTickMarkOutside = 3,
		xlTickMarkCross = 4
	}
}
