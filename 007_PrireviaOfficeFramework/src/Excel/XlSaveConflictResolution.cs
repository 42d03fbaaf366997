/*
 * How to resolve conflicts when saving a shared workbook, numbered 1 to 3.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSaveConflictResolution
	{
		xlUserResolution = 1,
		xlLocalSessionChanges = 2,
		xlOtherSessionChanges = 3
	}
}
