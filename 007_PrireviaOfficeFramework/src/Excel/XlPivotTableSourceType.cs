/*
 * Source a pivot table is built from; xlPivotTable is -4148, the others 1 to 4.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotTableSourceType
	{
		xlPivotTable = -4148,
		xlDatabase = 1,
		xlExternal = 2,
		xlConsolidation = 3,
		xlScenario = 4
	}
}
