/*
 * Page break kinds; none is -4142, like other "none" members here.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPageBreak
	{
		xlPageBreakNone = -4142,
		xlPageBreakManual = -4135,
		xlPageBreakAutomatic = -4105
	}
}
