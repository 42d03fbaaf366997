/*
 * Size to use when showing an object: screen, fit to page, full page.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlObjectSize
	{
		xlScreenSize = 1,
		xlFitToPage = 2,
		xlFullPage = 3
	}
}
