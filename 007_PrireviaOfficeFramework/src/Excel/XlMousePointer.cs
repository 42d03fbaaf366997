/*
 * Mouse pointer shapes; default uses -4143, the others 1 to 3.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlMousePointer
	{
		xlDefault = -4143,
		xlNorthwestArrow = 1,
		xlWait = 2,
		xlIBeam = 3
	}
}
