/*
 * Selects rows (1) or columns (2) as the direction being worked on.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlRowCol
	{
		xlRows = 1,
		xlColumns = 2
	}
}
