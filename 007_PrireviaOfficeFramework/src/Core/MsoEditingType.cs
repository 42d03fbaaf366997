/*
 * Four point editing modes valued 0 to 3, with auto as the default.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoEditingType
	{
		msoEditingAuto = 0,
		msoEditingCorner = 1,
		msoEditingSmooth = 2,
		msoEditingSymmetric = 3
	}
}
