/*
 * Whether a copied picture looks as on screen (1) or printer (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPictureAppearance
	{
		xlScreen = 1,
		xlPrinter = 2
	}
}
