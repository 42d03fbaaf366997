/*
 * Subtotal placement relative to the group: at top (1) or bottom (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSubtototalLocationType
	{
		xlAtTop = 1,
		xlAtBottom = 2
	}
}
