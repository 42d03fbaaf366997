/*
 * Matches AppEvents.SheetPivotTableUpdate: an untyped sheet plus the PivotTable target.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetPivotTableUpdateEventHandler(object Sh, PivotTable Target);
}
