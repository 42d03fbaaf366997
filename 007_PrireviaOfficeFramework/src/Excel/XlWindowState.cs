/*
 * Window states normal, minimized and maximized, all negative codes.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlWindowState
	{
		xlNormal = -4143,
		xlMinimized = -4140,
		xlMaximized = -4137
	}
}
