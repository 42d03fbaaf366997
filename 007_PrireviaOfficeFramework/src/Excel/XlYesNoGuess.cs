/*
 * Whether the first row is a header: guess (0), yes (1), no (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlYesNoGuess
	{
		xlGuess = 0,
		xlYes = 1,
		xlNo = 2
	}
}
