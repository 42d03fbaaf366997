using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Properties;
using Prirevia.Office.Framework.UI;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Handles the shared COI ribbon (Prirevia.Office.Framework.XML.COIRibbon.xml), whose ids end
    /// in "COI": the tab tabCOI, the group COApplications with the plug-ins' start buttons, the
    /// groups grpServer, grpData, grpDocument and grpSettings, the logon menu
    /// mnuLogon (built by ServerMenuBuilder: btnNewConnection, btnScanConnections, dataSource and
    /// serverButton entries, btnLogoff) and the buttons btnRefreshAll, btnClearAll, btnUnlinkAll,
    /// btnPublish, btnOpen, btnOptions and btnAbout.
    /// </summary>
    public class RibbonHandlerCOI : IOfficeRibbonHandler
    {
        /// <summary>
        /// Passed to ServerMenuBuilder and sent as the second segment of the logon menu
        /// invalidation.
        /// </summary>
        public const string ID = "COI";
        private const string kLogonMenu = "mnuLogon";

        private IUIManager m_UIManager;
        private IOfficeManager m_OfficeManager;
        private ServerMenuBuilder m_ServerMenu;

        public event EventHandler<RibbonEventArgs> Invalidate;

        public RibbonHandlerCOI(IUIManager uiManager, IOfficeManager officeManager)
        {
            m_UIManager = uiManager;
            m_OfficeManager = officeManager;
            m_ServerMenu = new ServerMenuBuilder(ID);
            // The logon menu label shows the progress of the server checks.
            m_ServerMenu.Invalidate += (s, e) => OnInvalidate(kLogonMenu, ID);
            m_ServerMenu.Open += (s, e) => OnInvalidate();
            // These handlers on the shared CommManager are never removed, so they keep this object
            // reachable from it.
            Service.Instance.CommManager.OnLogOn += (s, e) => OnInvalidate();
            Service.Instance.CommManager.OnLogOff += (s, e) => OnInvalidate();
        }

        public string RibbonTab { get { return "tabCOI"; } }

        private void OnInvalidate(params string[] segments)
        {
            // Copying the delegate first means an unsubscribe between the check and the call
            // cannot leave it null.
            EventHandler<RibbonEventArgs> handler = Invalidate;
            if (handler != null)
                handler(this, segments.Length == 0 ? new RibbonEventArgs() : new RibbonEventArgs(segments));
        }

        public bool GetEnabled(string[] segments, string tag = "")
        {
            // segments[0] is the control id and must exist. Dynamic menu entries are matched by
            // their prefix, and the tag tells them apart.
            switch (segments[0])
            {
                case ServerMenuBuilder.SERVERBUTTON_PREFIX:
                case ServerMenuBuilder.DATASOURCE_PREFIX:
                    return m_ServerMenu.IsAvailable(tag);
                case "btnPublish":
                case "btnRefreshAll":
                case "btnClearAll":
                case "btnUnlinkAll":
                    // The document buttons need both an application and an active document.
                    return m_OfficeManager.Application != null && !m_OfficeManager.IsActiveDocumentNull();
                default:
                    return true;
            }
        }

        public bool GetVisible(string[] segments, string tag = "")
        {
            return true;
        }

        public string GetLabel(string[] segments, string tag = "")
        {
            if (segments[0] == kLogonMenu)
                return m_ServerMenu.GetLogonLabel(true);
            string id = MessageId(segments[0]);
            return id == null ? string.Empty : Resource.getMessage(id);
        }

        public string GetDescription(string[] segments, string tag = "")
        {
            // The description is the screen tip text.
            return GetScreenTip(segments, tag);
        }

        public string GetScreenTip(string[] segments, string tag = "")
        {
            string id = MessageId(segments[0]);
            return id == null ? string.Empty : Resource.getMessage(id);
        }

        public string GetSuperTip(string[] segments, string tag = "")
        {
            string id = MessageId(segments[0]);
            // The super tip uses the control's message id plus "_TIP", so btnPublish reads
            // "MSG_BOO_PUBLISH_TIP".
            return id == null ? string.Empty : Resource.getMessage(id + "_TIP");
        }

        /// <summary>
        /// The content of the dynamic menus: the logon menu and a data source's server submenu.
        /// </summary>
        public string GetContent(string[] segments, string tag = "")
        {
            switch (segments[0])
            {
                case kLogonMenu:
                    return m_ServerMenu.GetLogonMenuContent();
                case ServerMenuBuilder.DATASOURCE_PREFIX:
                    // The tag names the data source whose servers fill the submenu.
                    return m_ServerMenu.GetServers(tag).Xml;
                default:
                    return string.Empty;
            }
        }

        public string GetItemLabel(string[] segments, int index, string tag = "")
        {
            return string.Empty;
        }

        public string GetItemID(string[] segments, int index, string tag)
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

        public bool GetPressed(string[] segments, string tag = "")
        {
            return false;
        }

        public Image GetImage(string[] segments, string tag = "")
        {
            switch (segments[0])
            {
                case kLogonMenu: return Resources.action_log_on;
                case "btnNewConnection": return Resources.action_new_connection;
                case "btnScanConnections": return Resources.action_connect_32;
                case "btnLogoff": return Resources.action_log_off;
                case "btnRefreshAll": return Resources.action_refresh_data;
                case "btnClearAll": return Resources.action_clear;
                case "btnUnlinkAll": return Resources.action_make_static;
                case "btnPublish": return Resources.action_publish;
                case "btnOpen": return Resources.action_browse_folders;
                case "btnOptions": return Resources.action_options;
                case "btnAbout": return Resources.action_help;
                // Controls not listed have no image.
                default: return null;
            }
        }

        public void OnAction(string[] segments, string tag = "")
        {
            switch (segments[0])
            {
                // The tag names the server entry chosen. Data source entries and unknown ids fall
                // through with no action.
                case ServerMenuBuilder.SERVERBUTTON_PREFIX:
                    m_ServerMenu.OnLogonMenuItem(tag);
                    break;
                case "btnNewConnection":
                    m_UIManager.DataSources.ShowAddDatasource();
                    break;
                case "btnScanConnections":
                    DataSourceStatus.Status.Refresh(true);
                    break;
                case "btnLogoff":
                    Service.Instance.CommManager.LogOff();
                    break;
                case "btnRefreshAll":
                    m_UIManager.RefreshAllData();
                    break;
                case "btnClearAll":
                    m_UIManager.ClearAllData();
                    break;
                case "btnUnlinkAll":
                    m_UIManager.UnlinkAllData();
                    break;
                case "btnPublish":
                    m_UIManager.Publisher.Publish();
                    break;
                case "btnOpen":
                    m_UIManager.Publisher.Open();
                    break;
                case "btnOptions":
                    m_UIManager.ShowPreferences();
                    break;
                case "btnAbout":
                    // This is the file version of the assembly holding this handler, not of the
                    // host application.
                    string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
                    m_UIManager.ShowAbout(Resource.getMessage("MSG_WELCOME_ABOUT"), Resource.getMessage("MSG_ABOUT_CAPTION_TITLE"),
                        version, Resource.getMessage("MSG_ABOUT_COPYRIGHT"), null);
                    break;
            }
        }

        public void OnPressed(string[] segments, bool pressedState, string tag = "")
        {
        }

        public void OnSelection(string[] segments, string selectedId, int selectedIndex)
        {
        }

        /// <summary>
        /// The message id of a control's text; null for controls with none.
        /// </summary>
        private static string MessageId(string control)
        {
            switch (control)
            {
                case "tabCOI": return "MSG_BOO_TAB";
                case "COApplications": return "MSG_BOO_APPLICATIONS";
                case "grpServer": return "MSG_BOO_SERVER";
                case "grpData": return "MSG_BOO_DATA";
                case "grpDocument": return "MSG_BOO_DOCUMENT";
                case "grpSettings": return "MSG_BOO_SETTINGS";
                case kLogonMenu: return "MSG_BOO_LOGON";
                case "btnNewConnection": return "MSG_BOO_NEW_CONNECTION";
                case "btnScanConnections": return "MSG_BOO_SCAN_CONNECTIONS";
                case "btnLogoff": return "MSG_BOO_LOGOFF";
                case "btnRefreshAll": return "MSG_BOO_REFRESH_ALL";
                case "btnClearAll": return "MSG_BOO_CLEAR_ALL";
                case "btnUnlinkAll": return "MSG_BOO_UNLINK_ALL";
                case "btnPublish": return "MSG_BOO_PUBLISH";
                case "btnOpen": return "MSG_BOO_OPEN";
                case "btnOptions": return "MSG_BOO_OPTIONS";
                // btnAbout reuses the about dialog's welcome text as its label and tip.
                case "btnAbout": return "MSG_WELCOME_ABOUT";
                default: return null;
            }
        }
    }
}
