/*
 * Area a pivot field is placed in, from hidden (0) to data field (4).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotFieldOrientation
	{
		xlHidden = 0,
		xlRowField = 1,
		xlColumnField = 2,
		xlPageField = 3,
		xlDataField = 4
	}
}
