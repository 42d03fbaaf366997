/*
 * Callout angles valued 1 to 5, with -2 marking a mixed selection.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoCalloutAngleType
	{
		msoCalloutAngleAutomatic = 1,
		msoCalloutAngle30 = 2,
		msoCalloutAngle45 = 3,
		msoCalloutAngle60 = 4,
		msoCalloutAngle90 = 5,
		msoCalloutAngleMixed = -2 // 0xFFFFFFFE
	}
}
