/*
 * Sort method values xlSyllabary (1) and xlCodePage (2), separate from XlSortMethod.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSortMethodOld
	{
		xlSyllabary = 1,
		xlCodePage = 2
	}
}
