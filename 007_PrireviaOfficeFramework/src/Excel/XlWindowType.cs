/*
 * Window kinds; xlInfo is -4129, the others 1, 3, 4 and 5.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlWindowType
	{
		xlInfo = -4129,
		xlWorkbook = 1,
		xlClipboard = 3,
		xlChartInPlace = 4,
		xlChartAsWindow = 5
	}
}
