/*
 * Whether summary rows sit above (0) or below (1) their detail.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSummaryRow
	{
		xlSummaryAbove = 0,
		xlSummaryBelow = 1
	}
}
