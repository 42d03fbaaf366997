/*
 * Where cell comments print: none (-4142), at sheet end (1), in place (16).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPrintLocation
	{
		xlPrintNoComments = -4142,
		xlPrintSheetEnd = 1,
		xlPrintInPlace = 16
	}
}
