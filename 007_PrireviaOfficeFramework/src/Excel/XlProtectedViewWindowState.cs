/*
 * State of a protected view window, implicitly numbered 0 through 2.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlProtectedViewWindowState
	{
		xlProtectedViewWindowNormal,
		xlProtectedViewWindowMinimized,
		xlProtectedViewWindowMaximized
	}
}
