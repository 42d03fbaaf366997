/*
 * Sheet visibility: visible is -1, hidden 0, very hidden 2.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSheetVisibility
	{
		xlSheetVisible = -1,
		xlSheetHidden = 0,
		xlSheetVeryHidden = 2
	}
}
