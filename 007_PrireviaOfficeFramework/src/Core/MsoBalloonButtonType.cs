/*
 * Identifies balloon buttons by negative values from -1 (OK) down to -15, with 0 as the null
 * button.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoBalloonButtonType
	{
		msoBalloonButtonNull = 0,
		/// <summary>
		/// Each trailing hex comment is the 32-bit two's-complement form of its negative value, for
		/// example -15 as 0xFFFFFFF1.
		/// </summary>
		msoBalloonButtonYesToAll = -15, // 0xFFFFFFF1
		msoBalloonButtonOptions = -14, // 0xFFFFFFF2
		msoBalloonButtonTips = -13, // 0xFFFFFFF3
		msoBalloonButtonClose = -12, // 0xFFFFFFF4
		msoBalloonButtonSnooze = -11, // 0xFFFFFFF5
		msoBalloonButtonSearch = -10, // 0xFFFFFFF6
		msoBalloonButtonIgnore = -9,
		msoBalloonButtonAbort = -8,
		msoBalloonButtonRetry = -7,
		msoBalloonButtonNext = -6,
		msoBalloonButtonBack = -5,
		msoBalloonButtonNo = -4,
		msoBalloonButtonYes = -3,
		msoBalloonButtonCancel = -2,
		msoBalloonButtonOK = -1
	}
}
