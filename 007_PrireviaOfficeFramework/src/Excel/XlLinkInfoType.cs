/*
 * Link kinds for information queries; its values 2, 5 and 6 equal the matching XlLink members.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLinkInfoType
	{
		xlLinkInfoOLELinks = 2,
		xlLinkInfoPublishers = 5,
		xlLinkInfoSubscribers = 6
	}
}
