/*
 * Page numbering order: down then over (1), or over then down (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlOrder
	{
		xlDownThenOver = 1,
		xlOverThenDown = 2
	}
}
