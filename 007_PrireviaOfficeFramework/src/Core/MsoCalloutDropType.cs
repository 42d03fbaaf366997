/*
 * Callout drop positions valued 1 to 4, plus -2 for mixed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoCalloutDropType
	{
		msoCalloutDropCustom = 1,
		msoCalloutDropTop = 2,
		msoCalloutDropCenter = 3,
		msoCalloutDropBottom = 4,
		msoCalloutDropMixed = -2 // 0xFFFFFFFE
	}
}
