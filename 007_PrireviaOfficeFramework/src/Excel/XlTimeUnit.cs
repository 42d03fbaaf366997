/*
 * Time unit for dates: days (0), months (1) or years (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTimeUnit
	{
		xlDays = 0,
		xlMonths = 1,
		xlYears = 2
	}
}
