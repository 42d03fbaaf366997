/*
 * Which automatic macro to run: open, close, activate or deactivate, numbered 1 to 4.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlRunAutoMacro
	{
		xlAutoOpen = 1,
		xlAutoClose = 2,
		xlAutoActivate = 3,
		xlAutoDeactivate = 4
	}
}
