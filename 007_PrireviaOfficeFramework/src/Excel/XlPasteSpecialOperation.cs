/*
 * Arithmetic applied when pasting special; none is -4142, while add, subtract, multiply and divide
 * run 2 to 5.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPasteSpecialOperation
	{
		xlPasteSpecialOperationNone = -4142,
		xlPasteSpecialOperationAdd = 2,
		xlPasteSpecialOperationSubtract = 3,
		xlPasteSpecialOperationMultiply = 4,
		xlPasteSpecialOperationDivide = 5
	}
}
