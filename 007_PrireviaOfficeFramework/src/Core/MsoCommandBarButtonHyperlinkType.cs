/*
 * Hyperlink behaviour of a bar button: 0 none, 1 open, 2 insert picture.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoCommandBarButtonHyperlinkType
	{
		msoCommandBarButtonHyperlinkNone = 0,
		msoCommandBarButtonHyperlinkOpen = 1,
		msoCommandBarButtonHyperlinkInsertPicture = 2
	}
}
