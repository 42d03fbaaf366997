/*
 * Template kinds for new workbooks; their codes equal the matching XlSheetType members.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlWBATemplate
	{
		xlWBATWorksheet = -4167,
		xlWBATChart = -4109,
		xlWBATExcel4MacroSheet = 3,
		xlWBATExcel4IntlMacroSheet = 4
	}
}
