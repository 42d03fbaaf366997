/*
 * When to reconnect to an external source: as required, always or never.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlRobustConnect
	{
		xlAsRequired = 0,
		xlAlways = 1,
		xlNever = 2
	}
}
