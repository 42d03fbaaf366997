/*
 * Whether a search matches the whole cell content (1) or any part (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLookAt
	{
		xlWhole = 1,
		xlPart = 2
	}
}
