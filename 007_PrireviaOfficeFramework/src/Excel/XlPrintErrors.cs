/*
 * How cell errors appear when printed, numbered 0 through 3.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPrintErrors  
	{
		xlPrintErrorsDisplayed = 0,
		xlPrintErrorsBlank = 1,
		xlPrintErrorsDash = 2,
		xlPrintErrorsNA = 3
	}
}
