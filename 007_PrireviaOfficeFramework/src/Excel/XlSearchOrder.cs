/*
 * Whether a search scans by rows (1) or by columns (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSearchOrder
	{
		xlByRows = 1,
		xlByColumns = 2
	}
}
