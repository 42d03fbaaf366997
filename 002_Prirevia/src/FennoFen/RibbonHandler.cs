/*
 * Default ribbon callback handler, used by Connect for controls whose id does not map to a
 * registered plugin handler. Callbacks receive the control id already split into segments. Only
 * the btnStart action has behaviour; the rest return neutral values: empty strings, zero items,
 * enabled and visible. For a start button whose segments carry a plugin key, labels, tips and
 * images come from that plugin; otherwise a resource message and a default image are used.
 * Clicking raises Actions so Connect can start and show the plugin, then Invalidate so the ribbon
 * redraws.
 */
namespace FennoFen
{
    using FennoFen.Properties;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Office;
    using System;
    using System.Drawing;

    internal class RibbonHandler : IOfficeRibbonHandler
    {
        public event EventHandler<RibbonEventArgs> Actions;

        public event EventHandler<RibbonEventArgs> Invalidate;

        /// <summary>
        /// Empty tab id: this handler adds no tab of its own.
        /// </summary>
        public string RibbonTab { get { return string.Empty; } }

        public RibbonHandler()
        {
        }

        public string GetContent(string[] segments, string tag = "")
        {
            return string.Empty;
        }

        public bool GetPressed(string[] segments, string tag = "")
        {
            return false;
        }

        public bool GetEnabled(string[] segments, string tag = "")
        {
            return true;
        }

        public bool GetVisible(string[] segments, string tag = "")
        {
            return true;
        }

        public void OnAction(string[] segments, string tag = "")
        {
            // segments must hold at least one element, and the first is the action name.
            string action = segments[0];

            switch (action)
            {
                case "btnStart":
                    // Actions is raised first and synchronously, so Connect has started the plugin
                    // and shown its pane before the ribbon refreshes.
                    if (Actions != null)
                    {
                        Actions(this, new RibbonEventArgs(segments));
                    }
                    if (Invalidate != null)
                    {
                        // Built without segments. Connect invalidates the whole ribbon when the
                        // event's ID is empty.
                        Invalidate(this, new RibbonEventArgs());
                    }
                    break;
            }
        }

        public void OnPressed(string[] segments, bool pressedState, string tag = "")
        {
        }

        public void OnSelection(string[] segments, string selectedId, int selectedIndex)
        {
        }

        public string GetLabel(string[] segments, string tag = "")
        {
            string action = segments[0];

            switch (action)
            {
                case "btnStart":
                    // More than two segments means an id of the btnStart, plugin, Addin shape
                    // built by AddButton, with the plugin key in segments[1]. That key must exist
                    // in the plugin dictionary. With fewer segments a generic resource message is
                    // shown.
                    if (segments.Length > 2)
                        return Service.Instance.PluginManager.Plugins[segments[1]].AppName;
                    return Resource.getMessage("MSG_BOO_SHOW_DESCRIPTION");

                default:
                    return string.Empty;
            }
        }

        public string GetDescription(string[] segments, string tag = "")
        {
            string action = segments[0];

            switch (action)
            {
                case "btnStart":
                    // Only plugin start buttons get a description; the generic button has none.
                    if (segments.Length > 2)
                        return Service.Instance.PluginManager.Plugins[segments[1]].AppLabel;
                    return string.Empty;

                default:
                    return string.Empty;
            }
        }

        public string GetScreenTip(string[] segments, string tag = "")
        {
            string action = segments[0];

            switch (action)
            {
                case "btnStart":
                    if (segments.Length > 2)
                        return Service.Instance.PluginManager.Plugins[segments[1]].AppLabel;
                    return Resource.getMessage("MSG_BOO_SHOW_DESCRIPTION");

                default:
                    return string.Empty;
            }
        }

        public string GetSuperTip(string[] segments, string tag = "")
        {
            string action = segments[0];

            switch (action)
            {
                case "btnStart":
                    if (segments.Length > 2)
                        return Service.Instance.PluginManager.Plugins[segments[1]].AppLabel;
                    return Resource.getMessage("MSG_BOO_SHOW_DESCRIPTION");

                default:
                    return string.Empty;
            }
        }

        public Image GetImage(string[] segments, string tag = "")
        {
            string action = segments[0];

            switch (action)
            {
                case "btnStart":
                    // Plugin buttons show the plugin's Icon32 and others a default image. Unknown
                    // actions return null, which Connect passes on to ImageToPictureDisp.
                    if (segments.Length > 2)
                        return Service.Instance.PluginManager.Plugins[segments[1]].Icon32;
                    return Resources.action_open_nav_pane;
            }
            return null;
        }

        public string GetItemLabel(string[] segments, int index, string tag = "")
        {
            return string.Empty;
        }

        public string GetItemID(string[] segments, int index, string tag = "")
        {
            return string.Empty;
        }

        public int GetItemCount(string[] segments, string tag = "")
        {
            return 0;
        }

        public string GetSelectedItemID(string[] segments)
        {
            return string.Empty;
        }
    }
}
