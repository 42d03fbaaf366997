/*
 * Callout styles one to four, valued 1 to 4, plus -2 for mixed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoCalloutType
	{
		msoCalloutOne = 1,
		msoCalloutTwo = 2,
		msoCalloutThree = 3,
		msoCalloutFour = 4,
		msoCalloutMixed = -2 // 0xFFFFFFFE
	}
}
