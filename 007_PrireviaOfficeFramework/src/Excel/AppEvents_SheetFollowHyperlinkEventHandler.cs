/*
 * Matches AppEvents.SheetFollowHyperlink: an untyped sheet plus the Hyperlink target.
 */
namespace Prirevia.Office.Framework.Excel
{
	public delegate void AppEvents_SheetFollowHyperlinkEventHandler(object Sh, Hyperlink Target);
}
