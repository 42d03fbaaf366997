/*
 * Sort option: normal (0) or sort text as numbers (1).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSortDataOption
	{
		xlSortNormal = 0,
		xlSortTextAsNumbers = 1
	}
}
