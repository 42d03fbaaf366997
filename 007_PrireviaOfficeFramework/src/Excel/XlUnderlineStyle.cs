/*
 * Underline styles; none and double use negative codes, while single, single accounting and double
 * accounting use 2, 4 and 5.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlUnderlineStyle
	{
		xlUnderlineStyleNone = -4142,
		xlUnderlineStyleDouble = -4119,
		xlUnderlineStyleSingle = 2,
		xlUnderlineStyleSingleAccounting = 4,
		xlUnderlineStyleDoubleAccounting = 5
	}
}
