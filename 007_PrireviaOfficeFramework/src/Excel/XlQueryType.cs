/*
 * Query source kinds; xlADORecordset has no explicit value, so it becomes 7, one past
 * xlTextImport.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlQueryType
	{
		xlODBCQuery = 1,
		xlDAORecordset = 2,
		xlWebQuery = 4,
		xlOLEDBQuery = 5,
		xlTextImport = 6,
		xlADORecordset
	}
}
