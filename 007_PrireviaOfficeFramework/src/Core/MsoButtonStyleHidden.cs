/*
 * Two style values, 4 and 8, each a distinct single bit.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoButtonStyleHidden
	{
		msoButtonWrapText = 4,
		msoButtonTextBelow = 8
	}
}
