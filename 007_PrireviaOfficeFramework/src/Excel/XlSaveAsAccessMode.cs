/*
 * Access mode for saving: no change, shared or exclusive, numbered 1 to 3.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSaveAsAccessMode
	{
		xlNoChange = 1,
		xlShared = 2,
		xlExclusive = 3
	}
}
