/*
 * Status codes reported for a link, running from 0 (OK) through 10 (copied values) with no gaps,
 * so any value in that range names a member and zero means the link is fine.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLinkStatus
	{
		xlLinkStatusOK = 0,
		xlLinkStatusMissingFile = 1,
		xlLinkStatusMissingSheet = 2,
		xlLinkStatusOld = 3,
		xlLinkStatusSourceNotCalculated = 4,
		xlLinkStatusIndeterminate = 5,
		xlLinkStatusNotStarted = 6,
		xlLinkStatusInvalidName = 7,
		xlLinkStatusSourceNotOpen = 8,
		xlLinkStatusSourceOpen = 9,
		xlLinkStatusCopiedValues = 10
	}
}
