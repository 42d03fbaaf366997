/*
 * File find views: 1 file info, 2 preview, 3 summary info.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileFindView
	{
		msoViewFileInfo = 1,
		msoViewPreview = 2,
		msoViewSummaryInfo = 3
	}
}
