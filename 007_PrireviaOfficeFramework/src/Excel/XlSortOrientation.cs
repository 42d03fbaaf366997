/*
 * Whether a sort reorders columns (1) or rows (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSortOrientation
	{
		xlSortColumns = 1,
		xlSortRows = 2
	}
}
