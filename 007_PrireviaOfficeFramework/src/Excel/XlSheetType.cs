/*
 * Sheet kinds; worksheet, dialog and chart use negative codes, macro sheets 3 and 4.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSheetType
	{
		xlWorksheet = -4167,
		xlDialogSheet = -4116,
		xlChart = -4109,
		xlExcel4MacroSheet = 3,
		xlExcel4IntlMacroSheet = 4
	}
}
