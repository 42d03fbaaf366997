/*
 * Character set for phonetic text, numbered 0 through 3, with 3 meaning no conversion.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPhoneticCharacterType
	{
		xlKatakanaHalf = 0,
		xlKatakana = 1,
		xlHiragana = 2,
		xlNoConversion = 3
	}
}
