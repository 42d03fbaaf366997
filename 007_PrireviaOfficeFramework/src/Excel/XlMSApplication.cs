/*
 * Other applications that can be addressed from here, numbered 1 to 7 with no gaps.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlMSApplication
	{
		xlMicrosoftWord = 1,
		xlMicrosoftPowerPoint = 2,
		xlMicrosoftMail = 3,
		xlMicrosoftAccess = 4,
		xlMicrosoftFoxPro = 5,
		xlMicrosoftProject = 6,
		xlMicrosoftSchedulePlus = 7
	}
}
