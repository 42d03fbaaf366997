/*
 * Click handler receiving the button; through ref CancelDefault it can return a flag.
 */
namespace Prirevia.Office.Framework.Core
{
    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);
}
