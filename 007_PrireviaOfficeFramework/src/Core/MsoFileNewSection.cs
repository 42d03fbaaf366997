/*
 * Five new-file sections valued 0 to 4, with open document first.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileNewSection
	{
		msoOpenDocument = 0,
		msoNew = 1,
		msoNewfromExistingFile = 2,
		msoNewfromTemplate = 3,
		msoBottomSection = 4
	}
}
