/*
 * How an object follows cells: move and size, move only, or free floating.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPlacement
	{
		xlMoveAndSize = 1,
		xlMove = 2,
		xlFreeFloating = 3
	}
}
