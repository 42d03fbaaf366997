/*
 * Summary column side; codes equal the right and left legend positions.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSummaryColumn
	{
		xlSummaryOnRight = -4152,
		xlSummaryOnLeft = -4131
	}
}
