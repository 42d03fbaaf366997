/*
 * Mouse button pressed: none (0), primary (1) or secondary (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlMouseButton
	{
		xlNoButton = 0,
		xlPrimaryButton = 1,
		xlSecondaryButton = 2
	}
}
