/*
 * Pivot table format versions; current is -1, the named versions 0 and 1.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotTableVersionList
	{
		xlPivotTableVersionCurrent = -1,
		xlPivotTableVersion2000 = 0,
		xlPivotTableVersion10 = 1
	}
}
