/*
 * Names the button sets a balloon can show, with 0 for none and 1 to 14 for fixed combinations.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoButtonSetType
	{
		msoButtonSetNone = 0,
		msoButtonSetOK = 1,
		msoButtonSetCancel = 2,
		msoButtonSetOkCancel = 3,
		msoButtonSetYesNo = 4,
		msoButtonSetYesNoCancel = 5,
		msoButtonSetBackClose = 6,
		msoButtonSetNextClose = 7,
		msoButtonSetBackNextClose = 8,
		msoButtonSetRetryCancel = 9,
		/// <summary>
		/// From 10 onward, each hex comment restates the same decimal value.
		/// </summary>
		msoButtonSetAbortRetryIgnore = 10, // 0x0000000A
		msoButtonSetSearchClose = 11, // 0x0000000B
		msoButtonSetBackNextSnooze = 12, // 0x0000000C
		msoButtonSetTipsOptionsClose = 13, // 0x0000000D
		msoButtonSetYesAllNoCancel = 14 // 0x0000000E
	}
}
