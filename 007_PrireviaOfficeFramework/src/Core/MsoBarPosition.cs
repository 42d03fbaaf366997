/*
 * Seven bar positions valued 0 to 6, with left as the zero default.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoBarPosition
	{
		msoBarLeft = 0,
		msoBarTop = 1,
		msoBarRight = 2,
		msoBarBottom = 3,
		msoBarFloating = 4,
		msoBarPopup = 5,
		msoBarMenuBar = 6
	}
}
