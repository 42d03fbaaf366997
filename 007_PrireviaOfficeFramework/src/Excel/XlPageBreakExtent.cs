/*
 * Whether a page break spans the full page (1) or part (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPageBreakExtent
	{
		xlPageBreakFull = 1,
		xlPageBreakPartial = 2
	}
}
