/*
 * Direction a search moves: next (1) or previous (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSearchDirection
	{
		xlNext = 1,
		xlPrevious = 2
	}
}
