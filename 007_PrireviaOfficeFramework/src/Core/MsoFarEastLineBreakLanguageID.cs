/*
 * Line-break languages keyed by numeric language identifiers instead of sequential values, so each
 * entry must keep its exact number.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFarEastLineBreakLanguageID
	{
		MsoFarEastLineBreakLanguageTraditionalChinese = 1028, // 0x00000404
		MsoFarEastLineBreakLanguageJapanese = 1041, // 0x00000411
		MsoFarEastLineBreakLanguageKorean = 1042, // 0x00000412
		MsoFarEastLineBreakLanguageSimplifiedChinese = 2052 // 0x00000804
	}
}
