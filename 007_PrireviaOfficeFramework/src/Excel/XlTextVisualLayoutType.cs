/*
 * Visual layout of text: left to right (1) or right to left (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTextVisualLayoutType
	{
		xlTextVisualLTR = 1,
		xlTextVisualRTL = 2
	}
}
