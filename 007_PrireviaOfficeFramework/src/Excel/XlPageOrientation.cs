/*
 * Printed page orientation: portrait (1) or landscape (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPageOrientation
	{
		xlPortrait = 1,
		xlLandscape = 2
	}
}
