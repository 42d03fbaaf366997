/*
 * Alignment for phonetic text, numbered 0 (no control) through 3 (distributed).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPhoneticAlignment
	{
		xlPhoneticAlignNoControl = 0,
		xlPhoneticAlignLeft = 1,
		xlPhoneticAlignCenter = 2,
		xlPhoneticAlignDistributed = 3
	}
}
