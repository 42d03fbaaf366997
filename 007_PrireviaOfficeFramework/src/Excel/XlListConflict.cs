/*
 * Ways to handle list update conflicts; members are implicitly numbered 0 through 3.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlListConflict
	{
		xlListConflictDialog,
		xlListConflictRetryAllConflicts,
		xlListConflictDiscardAllConflicts,
		xlListConflictError
	}
}
