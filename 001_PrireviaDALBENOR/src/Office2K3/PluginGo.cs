using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.Plugins;
using static Prirevia.Office.Framework.Service;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// Plugin entry point that the host's plugin manager registers under Id "COC". It supplies
    /// names, panes, icons and help for that host.
    /// </summary>
    public class PluginGO : APlugInApplication
    {
        public PluginGO()
            : base()
        {
            // Register this plugin with the plugin manager
            Instance.PluginManager.Plugins[Id] = this;
        }

        //--------------------------------------------
        // abstract methods implemented in this class
        //--------------------------------------------
        #region abstract methods impl

        /// <summary>
        /// Abbreviated name for the plugin-in application
        /// </summary>
        public override string AppName
        {
            get
            {
                return Resource.getMessage("MSG_PGO_GO_OFFICE");
            }
        }

        /// <summary>
        /// Display name for the plugin-in application
        /// </summary>
        public override string AppLabel
        {
            get
            {
                return Resource.getMessage("MSG_PGO_IMPORT_CONTENT");
            }
        }
        /// <summary>
        /// Unique id for identifying the plugin-in application.  This is used with plugin manager.
        /// </summary>
        public override string Id
        {
            get
            {
                // Used as the key in PluginManager.Plugins, so it has to stay the same and unique
                // among plugins.
                return "COC";
            }
        }

        /// <summary>
        /// MDI action pane for the plugin-in application
        /// The plugin can optionally add this mdi control into the MDI panel
        /// </summary>
        public override UserControl ActionPane
        {
            get
            {
                return UIManager.Pane;
            }
        }

        /// <summary>
        /// MDI option pane for the plugin-in application
        /// The plugin can optionally add this mdi control into the MDI panel
        /// </summary>
        public override AOptionPane OptionPane
        {
            get
            {
                // Each read builds a new pane, so no option state is carried between reads.
                return new OptionPane();
            }
        }

        /// <summary>
        /// Small icon size 24x24 for use in the UI
        /// </summary>
        public override Image Icon24
        {
            get
            {
                return Resource.getImage("action_switch_COC_24x24");
            }
        }

        /// <summary>
        /// Normal icon size 32x32 for the use in the UI
        /// </summary>
        public override Image Icon32
        {
            get
            {
                return Resource.getImage("action_switch_COC_32x32");
            }
        }

        /// <summary>
        /// Initialize the plugin
        /// Note that the init is implicit by the Load method in plugin manager
        /// </summary>
        public override void Init()
        {
            // Starts the engine service against the host application object. This has to happen
            // before Started is set.
            Prirevia.DALBENOR.Engine.Service.Initialize(Instance.OfficeManager.Application);
            // must be called to indicate the plugin has initialized
            base.Started = true;
        }

        public override string HelpFileName
        {
            get
            {
                string server = "http://help.vendor.example/";
                string product = "SSEP7J";
                string version = "11.0.0";

                // The link is built from fixed server, product and version values plus the
                // two-letter language of the current culture, for example "en" or "de". The server
                // already ends in "/", so the result has a double slash before "support".
                return string.Format("{0}/support/knowledgecenter/{1}_{2}/com.example.bi.doc/master_map-gentopic54.html?lang={3}", 
                    server, product, version, CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
            }
        }

        public override string HelpFileTitle
        {
            get
            {
                return Resource.getMessage("MSG_PGO_USERGUIDE");
            }
        }

        /// <summary>
        /// Called after the plugin has been loaded
        /// </summary>
        public override void onLoad()
        {
        }

        public override void onShow()
        {
            // Showing the plugin also makes the host's action pane visible.
            Instance.UIManager.ActionPaneManager.Visible = true;
        }

        /// <summary>
        /// Called before unloading the plugin
        /// </summary>
        public override void OnUnload()
        {
            // cleanup
            Prirevia.DALBENOR.Engine.Service.Unload();
        }

        /// <summary>
        /// Implementation of INotifyClient.  It receives notification from the Office Framework about changes
        /// made to the office document.
        /// </summary>
        /// <param name="sender">
        /// The plugin that sends the notification.
        /// </param>
        /// <param name="arg">
        /// Event argument.
        /// </param>
        public override void onNotify(APlugInApplication sender, object arg)
        {

        }

        /// <summary>
        /// Implement this to call plugin to refresh data.  It is typically called by User Option class
        /// </summary>
        public override void RefreshAllData(bool format)
        {
            // Each bulk operation below does nothing when there is no active report tree.
            if (UIManager != null && UIManager.ReportMgr.ActiveTree != null)
            {
                // The format flag is passed straight through to the active tree.
                UIManager.ReportMgr.ActiveTree.RefreshAllData_Preprocessing(format);
            }
        }

        public override void ClearAllData()
        {
            if (UIManager != null && UIManager.ReportMgr.ActiveTree != null)
            {
                UIManager.ReportMgr.ActiveTree.ClearAllData();
            }
        }

        public override void UnlinkAllData()
        {
            if (UIManager != null && UIManager.ReportMgr.ActiveTree != null)
            {
                UIManager.ReportMgr.ActiveTree.UnlinkAllData();
            }
        }

        public override void UpdateServerUrl(string oldServerUrl, string newServerUrl)
        {
            if (UIManager != null && UIManager.ReportMgr.ActiveTree != null)
            {
                UIManager.ReportMgr.ActiveTree.UpdateServer(oldServerUrl, newServerUrl);
            }
        }

        public override bool HasActiveContent()
        {
            // Unlike the members above, this does not check UIManager for null first.
            return (UIManager.ReportMgr.ActiveReportList.Count > 0);
        }

        #endregion
    }
} // Prirevia.COC.Office2K3
