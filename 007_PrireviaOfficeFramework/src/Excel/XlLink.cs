/*
 * Kinds of workbook links; the values skip 3 and 4, so casting those gives unnamed members.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLink
	{
		xlExcelLinks = 1,
		xlOLELinks = 2,
		xlPublishers = 5,
		xlSubscribers = 6
	}
}
