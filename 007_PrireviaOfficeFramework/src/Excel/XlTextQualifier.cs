/*
 * Text qualifier for imports: none (-4142), double quote (1) or single quote (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTextQualifier
	{
		xlTextQualifierNone = -4142,
		xlTextQualifierDoubleQuote = 1,
		xlTextQualifierSingleQuote = 2
	}
}
