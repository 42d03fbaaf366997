/*
 * Data types for list columns, implicitly numbered in declaration order from 0 (none) to 12
 * (multi-line rich text), so inserting a member in the middle would shift every later value.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlListDataType
	{
		xlListDataTypeNone,
		xlListDataTypeText,
		xlListDataTypeMultiLineText,
		xlListDataTypeNumber,
		xlListDataTypeCurrency,
		xlListDataTypeDateTime,
		xlListDataTypeChoice,
		xlListDataTypeChoiceMulti,
		xlListDataTypeListLookup,
		xlListDataTypeCheckbox,
		xlListDataTypeHyperLink,
		xlListDataTypeCounter,
		xlListDataTypeMultiLineRichText
	}
}
