/*
 * Sort method for some character sets: xlPinYin (1) or xlStroke (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSortMethod
	{
		xlPinYin = 1,
		xlStroke = 2
	}
}
