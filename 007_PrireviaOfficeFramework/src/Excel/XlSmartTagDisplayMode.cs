/*
 * How smart tags show: indicator and button (0), none (1), button only (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSmartTagDisplayMode
	{
		xlIndicatorAndButton = 0,
		xlDisplayNone = 1,
		xlButtonOnly = 2
	}
}
