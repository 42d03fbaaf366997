/*
 * Data type of a pivot field: text, number (both negative) or date (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotFieldDataType
	{
		xlText = -4158,
		xlNumber = -4145,
		xlDate = 2
	}
}
