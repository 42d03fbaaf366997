/*
 * Formatting kept when importing web data: all, rich text or none.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlWebFormatting
	{
		xlWebFormattingAll = 1,
		xlWebFormattingRTF = 2,
		xlWebFormattingNone = 3
	}
}
