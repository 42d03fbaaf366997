/*
 * Where a query parameter's value comes from: prompt, constant or range.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlParameterType
	{
		xlPrompt = 0,
		xlConstant = 1,
		xlRange = 2
	}
}
