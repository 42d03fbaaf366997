/*
 * Macro kind of a name: xlFunction (1), xlCommand (2) or xlNotXLM (3).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlXLMMacroType
	{
		xlFunction = 1,
		xlCommand = 2,
		xlNotXLM = 3
	}
}
