/*
 * Platform values: xlMacintosh 1, xlWindows 2, xlMSDOS 3.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPlatform
	{
		xlMacintosh = 1,
		xlWindows = 2,
		xlMSDOS = 3
	}
}
