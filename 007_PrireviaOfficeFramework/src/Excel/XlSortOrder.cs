/*
 * Sort direction: ascending (1) or descending (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSortOrder
	{
		xlAscending = 1,
		xlDescending = 2
	}
}
