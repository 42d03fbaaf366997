/*
 * Button states: up is 0, down is -1 and mixed is 2, and no member has the value 1.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoButtonState
	{
		msoButtonUp = 0,
		msoButtonMixed = 2,
		msoButtonDown = -1
	}
}
