/*
 * Five color models valued 1 to 5, plus -2 for mixed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoColorType
	{
		msoColorTypeRGB = 1,
		msoColorTypeScheme = 2,
		msoColorTypeCMYK = 3,
		msoColorTypeCMS = 4,
		msoColorTypeInk = 5,
		msoColorTypeMixed = -2 // 0xFFFFFFFE
	}
}
