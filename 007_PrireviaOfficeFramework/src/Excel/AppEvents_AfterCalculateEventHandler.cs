/*
 * Parameterless handler with no counterpart method in AppEvents.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_AfterCalculateEventHandler();
}
