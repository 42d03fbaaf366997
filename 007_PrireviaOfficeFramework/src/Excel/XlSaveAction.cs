/*
 * Whether to save changes (1) or not (2) when closing.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSaveAction
	{
		xlSaveChanges = 1,
		xlDoNotSaveChanges = 2
	}
}
