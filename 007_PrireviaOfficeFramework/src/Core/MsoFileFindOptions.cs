/*
 * File search modes: 1 new, 2 add, 3 within.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileFindOptions
	{
		msoOptionsNew = 1,
		msoOptionsAdd = 2,
		msoOptionsWithin = 3
	}
}
