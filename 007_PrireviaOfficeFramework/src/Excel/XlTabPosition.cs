/*
 * Position of a tab: first (0) or last (1).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTabPosition
	{
		xlTabPositionFirst = 0,
		xlTabPositionLast = 1
	}
}
