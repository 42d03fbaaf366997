/*
 * Why a protected view window closed, implicitly numbered 0 through 2.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlProtectedViewCloseReason
	{
		xlProtectedViewCloseNormal,
		xlProtectedViewCloseEdit,
		xlProtectedViewCloseForced
	}
}
