/*
 * Verb sent to an embedded object: primary action (1) or open (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlOLEVerb
	{
		xlVerbPrimary = 1,
		xlVerbOpen = 2
	}
}
