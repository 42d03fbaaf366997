/*
 * Missing-item retention for pivot tables: default -1, none 0, maximum 32500.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotTableMissingItems
	{
		xlMissingItemsDefault = -1,
		xlMissingItemsNone = 0,
		xlMissingItemsMax = 32500
	}
}
