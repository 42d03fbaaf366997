/*
 * Kind of content a pivot table cell holds, numbered 0 (value) through 9 (blank cell) with no
 * gaps, so every value in that range names a member.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPivotCellType
	{
		xlPivotCellValue=0,
		xlPivotCellPivotItem=1,
		xlPivotCellSubtotal=2,
		xlPivotCellGrandTotal=3,
		xlPivotCellDataField=4,
		xlPivotCellPivotField=5,
		xlPivotCellPageFieldItem=6,
		xlPivotCellCustomSubtotal=7,
		xlPivotCellDataPivotField=8,
		xlPivotCellBlankCell=9
	}
}
