/*
 * Whether a pivot sort uses values (1) or labels (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSortType
	{
		xlSortValues = 1,
		xlSortLabels = 2,
	}
}
