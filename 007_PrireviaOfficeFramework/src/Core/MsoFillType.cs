/*
 * Six fill kinds valued 1 to 6, plus -2 for mixed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFillType
	{
		msoFillSolid = 1,
		msoFillPatterned = 2,
		msoFillGradient = 3,
		msoFillTextured = 4,
		msoFillBackground = 5,
		msoFillPicture = 6,
		msoFillMixed = -2 // 0xFFFFFFFE
	}
}
