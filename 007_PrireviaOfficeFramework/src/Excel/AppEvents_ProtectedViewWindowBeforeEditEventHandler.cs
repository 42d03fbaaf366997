/*
 * Takes a ProtectedViewWindow and ref Cancel; AppEvents declares no matching method.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_ProtectedViewWindowBeforeEditEventHandler(ProtectedViewWindow Window, ref bool Cancel);
}
