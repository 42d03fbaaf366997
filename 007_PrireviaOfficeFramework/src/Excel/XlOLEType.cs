/*
 * Kind of embedded object: link (0), embed (1) or control (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlOLEType
	{
		xlOLELink = 0,
		xlOLEEmbed = 1,
		xlOLEControl = 2
	}
}
