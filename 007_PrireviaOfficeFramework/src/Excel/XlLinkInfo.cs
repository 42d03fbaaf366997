/*
 * Selects which piece of link information to query: update state, edition date or status.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLinkInfo
	{
		xlUpdateState = 1,
		xlEditionDate = 2,
		xlLinkInfoStatus = 3
	}
}
