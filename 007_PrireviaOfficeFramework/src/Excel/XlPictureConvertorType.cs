/*
 * Picture file formats for conversion, numbered 1 to 13 without gaps, one member per format name.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPictureConvertorType
	{
		xlBMP = 1,
		xlWMF = 2,
		xlWPG = 3,
		xlDRW = 4,
		xlDXF = 5,
		xlHGL = 6,
		xlCGM = 7,
		xlEPS = 8,
		xlTIF = 9,
		xlPCX = 10,
		xlPIC = 11,
		xlPLT = 12,
		xlPCT = 13
	}
}
