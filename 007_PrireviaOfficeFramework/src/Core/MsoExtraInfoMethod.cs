/*
 * Request method for extra info: 0 for GET and 1 for POST.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoExtraInfoMethod
	{
		msoMethodGet = 0,
		msoMethodPost = 1
	}
}
