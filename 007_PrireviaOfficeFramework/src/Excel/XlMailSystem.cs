/*
 * Mail system in use: none (0), xlMAPI (1) or xlPowerTalk (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlMailSystem
	{
		xlNoMailSystem = 0,
		xlMAPI = 1,
		xlPowerTalk = 2
	}
}
