/*
 * Two link kinds whose values 1 and 2 equal XlExcelLinks and XlOLELinks.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlLinkType
	{
		xlLinkTypeExcelLinks = 1,
		xlLinkTypeOLELinks = 2
	}
}
