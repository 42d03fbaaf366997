/*
 * Window view: normal (1) or page break preview (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlWindowView
	{
		xlNormalView = 1,
		xlPageBreakPreview = 2
	}
}
