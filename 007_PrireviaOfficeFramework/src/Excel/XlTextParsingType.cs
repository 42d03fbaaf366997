/*
 * How text is split into columns: delimited (1) or fixed width (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTextParsingType
	{
		xlDelimited = 1,
		xlFixedWidth = 2
	}
}
