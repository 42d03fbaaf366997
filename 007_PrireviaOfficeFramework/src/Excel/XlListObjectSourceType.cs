/*
 * Where a list object gets its data; implicitly numbered external 0, range 1, XML 2.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlListObjectSourceType
	{
		xlSrcExternal,
		xlSrcRange,
		xlSrcXml
	}
}
