/*
 * When to update links on opening: user setting, never or always.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlUpdateLinks
	{
		xlUpdateLinksUserSetting = 1,
		xlUpdateLinksNever = 2,
		xlUpdateLinksAlways = 3
	}
}
