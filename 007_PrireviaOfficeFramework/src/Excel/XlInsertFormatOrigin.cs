/*
 * Names the side an inserted range copies its format from; the values are implicitly 0 and 1.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlInsertFormatOrigin
	{
		xlFormatFromLeftOrAbove,
		xlFormatFromRightOrBelow
	}
}
