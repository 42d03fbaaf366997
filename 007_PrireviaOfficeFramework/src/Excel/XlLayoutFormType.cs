/*
 * Selects tabular (0) or outline (1) layout for a form or report.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLayoutFormType
	{
		xlTabular = 0,
		xlOutline = 1
	}
}
