/*
 * Nine file dialog views valued 1 to 9 in order, and zero has no name, so the enum's default value
 * is not a listed view.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileDialogView
	{
		msoFileDialogViewList = 1,
		msoFileDialogViewDetails = 2,
		msoFileDialogViewProperties = 3,
		msoFileDialogViewPreview = 4,
		msoFileDialogViewThumbnail = 5,
		msoFileDialogViewLargeIcons = 6,
		msoFileDialogViewSmallIcons = 7,
		msoFileDialogViewWebView = 8,
		msoFileDialogViewTiles = 9
	}
}
