/*
 * Builds an options pane that loads current settings into its controls when constructed, hosts the
 * data source manager view, and writes the settings back in OnClose. The constructor sets
 * localized texts and fills the logging list, then calls LoadUI, then creates the data source
 * model and presenter over pnlDataSourceView, then attaches the pane to PreferencesManager. The
 * startup list and OnClose both walk PluginManager.Plugins.Values, so a list index is turned back
 * into a plugin id by position. The logging list index is also the stored LogLevel and the index
 * into Log.SupportedTraceLevels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework.UI.WinAPI;
using Prirevia.Office.Framework.Properties;
using Prirevia.Office.Framework.DatasourceManager;
using Prirevia.Office.Framework.DatasourceManager.AddEditDataSource;

namespace Prirevia.Office.Framework.UI.UserControls
{
    internal partial class ucOptions : AOptionPane, IOfficeUserControl
    {
        /// <summary>
        /// Model built over the shared CommManager; it is also handed to
        /// AddEditDataSourceFactory.ShowAddForm when the update dialog asks for a new system.
        /// </summary>
        private IDataSourceManagerModel m_DSModel;

        /// <summary>
        /// Binds the view panel to the model; kept in a field for the life of the pane.
        /// </summary>
        private DataSourceManagerPresenter m_DSPresenter;

        /// <summary>
        /// Order matters: the designer controls must exist before their texts are set, and
        /// cbLogging must hold its items before LoadUI sets SelectedIndex, since an index beyond
        /// the item count throws ArgumentOutOfRangeException.
        /// </summary>
        internal ucOptions()
        {
            InitializeComponent();
            lblTitleServer.Text = Resource.getMessage("MSG_PRIREVIA_SYSTEMS");
            ckFormsAuthentication.Text = Resource.getMessage("MSG_ENABLE_FORMS_AUTHENTICATION");
            lblTitleStartup.Text = Resource.getMessage("MSG_CO_STARTUP_APPLICATION");
            lblStartup.Text = Resource.getMessage("MSG_STARTUP_APPLICATION");
            lblAuthentication.Text = Resource.getMessage("MSG_AUTHENTICATION");

            lblLogging.Text = Resource.getMessage("MSG_LOGGING_LEVEL");
            lblTitleLogging.Text = Resource.getMessage("MSG_LOGGING");
            
            // Item order is significant: the position of each entry is the LogLevel value saved in
            // settings and the index into Log.SupportedTraceLevels, so index 2 is the error entry.
            cbLogging.Items.Add(Resource.getMessage("MSG_LOG_NONE"));
            cbLogging.Items.Add(Resource.getMessage("MSG_LOG_CRITICAL"));
            cbLogging.Items.Add(Resource.getMessage("MSG_LOG_ERROR"));
            cbLogging.Items.Add(Resource.getMessage("MSG_LOG_WARNING"));
            cbLogging.Items.Add(Resource.getMessage("MSG_LOG_INFORMATION"));
            cbLogging.Items.Add(Resource.getMessage("MSG_LOG_VERBOSE"));
            bnLogFolder.Text = Resource.getMessage("MSG_LOG_SHOW_FOLDER");

            lblCacheManagement.Text = Resource.getMessage("MSG_CACHE_MANAGER");
            bnClearCache.Text = Resource.getMessage("MSG_CACHE_CLEAR");
            ckClearCache.Text = Resource.getMessage("MSG_CACHE_CLEAR_SAVE");

            bnUpdateServer.Text = Resource.getMessage("MSG_UPDATE_SERVER");
            lblUpdateServer.Text = Resource.getMessage("MSG_UPDATE_SERVER_INFO");
            lblUtilities.Text = Resource.getMessage("MSG_UTILITIES_TITLE");

            // The designer wires only the hover handlers for this button, so its Click handler is
            // attached here.
            this.bnUpdateServer.Click += new EventHandler(bnUpdateServer_Click);
            LoadUI();
            m_DSModel = new DataSourceManagerModel(Service.Instance.CommManager);
            m_DSPresenter = new DataSourceManagerPresenter(this.pnlDataSourceView, m_DSModel);
            

            //Visible = false to prevent window resizing/flickering
            Visible = false;
            PreferencesManager.AttachControl(this);
            Visible = true;
			
        }

        #region UpdateServer
        /// <summary>
        /// Shows the dialog modally, owned by the window behind this control's handle; both
        /// handlers subscribed here are removed again in updateServer_FormClosing.
        /// </summary>
        private void bnUpdateServer_Click(object sender, EventArgs e)
        {
            UpdateServer us = new UpdateServer();
            us.NewSystemRequest += new EventHandler(updateServer_NewSystemRequest);
            us.FormClosing += new FormClosingEventHandler(updateServer_FormClosing);
            us.ShowDialog(new Prirevia.Office.Framework.UI.WinAPI.Win32Window(this.Handle));
        }

        /// <summary>
        /// Detaches both handlers so the closed dialog no longer calls back into this pane.
        /// </summary>
        private void updateServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((UpdateServer)sender).NewSystemRequest -= new EventHandler(updateServer_NewSystemRequest);
            ((UpdateServer)sender).FormClosing -= new FormClosingEventHandler(updateServer_FormClosing);
        }
        private void updateServer_NewSystemRequest(object sender, EventArgs e)
        {

            UpdateServer uSender = (UpdateServer)sender;
            // The add form is owned by the update dialog, and the GUID it returns is passed back
            // so the dialog can select that system.
            string GUID = AddEditDataSourceFactory.ShowAddForm(m_DSModel, uSender);
            uSender.SetSelections(GUID);
        }

        #endregion
        #region windows architecture updates


        public void SetPreferences(PreferencesManager pm)
        {
            // Applies the shared option-pane styling first; the calls after it adjust individual
            // controls.
            pm.SetOptionsControls(this, true);
            pm.SetBackColor(SystemColors.Window, Color.Transparent, new Control[] { pnlDataSourceView, pnlServers });
            Control[] ctrls = new Control[] { this.cmbStartup, this.lblTitleStartup, 
                this.lblStartup, this.ckFormsAuthentication,this.lblAuthentication,
                this.cbLogging, this.lblTitleLogging, this.lblLogging,this.bnLogFolder,
                this.bnClearCache, this.lblCacheManagement,this.ckClearCache,
                this.bnUpdateServer,this.lblUpdateServer,this.lblUtilities
            };
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, ctrls);

            List<Control[]> controls = new List<Control[]>();

            // Each group pairs an input with the labels that describe it; lblCacheManagement
            // appears in two groups, once with the button and once with the checkbox.
            controls.Add(new Control[] { cmbStartup, lblTitleStartup, lblStartup });
            controls.Add(new Control[] { ckFormsAuthentication, lblAuthentication });
            controls.Add(new Control[] { cbLogging, lblTitleLogging, lblLogging, bnLogFolder });
            controls.Add(new Control[] { bnClearCache, lblCacheManagement });
            controls.Add(new Control[] { ckClearCache, lblCacheManagement });
            pm.addAccessibleControl(controls);


            // The accessible name joins the section title and the info text with no separator
            // between them.
            pm.SetAccessibleName(bnUpdateServer, lblUtilities.Text + lblUpdateServer.Text , bnUpdateServer);



            //Buttons
            pm.SetButtonPrimary(new Control[] { this.bnLogFolder, this.bnClearCache, this.bnUpdateServer });


        }
        #endregion

        public override void OnReset()
        {
        }

        /// <summary>
        /// Any exception is shown through UIManager.DoErrorMessage; values assigned before the
        /// failure keep their new in-memory state, but Settings.Default.Save is skipped if the
        /// failure comes before it.
        /// </summary>
        public override void OnClose()
        {
            try
            {
                // Save application settings
                Service.Instance.CommManager.CheckFBAC = this.ckFormsAuthentication.Checked;
                Service.Instance.CommManager.ClearCache = ckClearCache.Checked;
                // SelectedIndex is -1 when nothing is selected, as in a non-Word host where LoadUI
                // makes no selection; an empty id is then stored.
                if (this.cmbStartup.SelectedIndex == -1)
                {
                    Settings.Default.StartUpPlugin = string.Empty;
                }
                else
                {
                    // Relies on Plugins.Values enumerating in the same order as when LoadUI filled
                    // cmbStartup, so index 1 maps to the second plugin added there.
                    Settings.Default.StartUpPlugin = new List<APlugInApplication>(Service.Instance.PluginManager.Plugins.Values)[this.cmbStartup.SelectedIndex].Id;
                }
                Settings.Default.LogLevel = this.cbLogging.SelectedIndex;
                // The new trace level takes effect at once, before the settings are persisted.
                Log.TraceLevel = Log.SupportedTraceLevels[cbLogging.SelectedIndex];
                Settings.Default.Save();

                this.SaveLogOptions();
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }

        }

        private void SaveLogOptions()
        {
        }
        private void LoadLogOptions()
        {
        }


        /// <summary>
        /// Is true if any user controls have changed and not yet saved
        /// </summary>
        public override bool EditPending
        {
            get
            {
                return false;
            }
        }

        public override int MinWidth
        {
            get
            {
                // Keeps 100 pixels beyond the info label, so a label 83 pixels wide gives a
                // minimum of 183.
                return this.lblUpdateServer.Width + 100;
            }
        }

        #region private methods
        private void LoadUI()
        {
            //Set visible control values

            this.ckFormsAuthentication.Checked = Service.Instance.CommManager.CheckFBAC;

            ckClearCache.Checked = Service.Instance.CommManager.ClearCache;
            // The stored value must fall in 0 to 5, one per logging entry added in the
            // constructor.
            cbLogging.SelectedIndex = Settings.Default.LogLevel;

            this.cmbStartup.Items.Clear();

            // Fills the list by display name in plugin order; OnClose depends on this order.
            foreach (APlugInApplication plugin in Service.Instance.PluginManager.Plugins.Values)
            {
                this.cmbStartup.Items.Add(plugin.AppName);
            }

            String sStartPlugin = Settings.Default.StartUpPlugin;
            // Only a Word host lets the user choose a startup plugin; elsewhere the panel is
            // disabled and no selection is made.
            if (Service.Instance.OfficeManager.ApplicationType == OfficeAppType.WORD)
            {
                this.pnlStartup.Enabled = true;
                //if default has not been set, set it to the first plugin.
                if (sStartPlugin == String.Empty)
                {
                    // With no stored plugin, the first entry is selected; with no plugins at all,
                    // the list stays unselected.
                    if (this.cmbStartup.Items.Count > 0)
                    {
                        this.cmbStartup.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Any exception from the lookup, such as a stored id no longer present, is
                    // logged and the list is left without a selection.
                    try
                    {
                        APlugInApplication pia = Service.Instance.PluginManager.Plugins[sStartPlugin];
                        // Matches by display name, so if two plugins share a name the first one in
                        // the list is selected.
                        int iIndex = this.cmbStartup.Items.IndexOf(pia.AppName);
                        if (iIndex >= 0)
                        {
                            this.cmbStartup.SelectedIndex = iIndex;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.LogException(ex);
                    }
                }
            }
            else
            {
                this.pnlStartup.Enabled = false;
            }

            LoadLogOptions();


        }
        private void UpdateUI()
        {
        }
        #endregion

        private void ucOptions_Load(object sender, EventArgs e)
        {

        }
        #region UI Events
        private void bnClearCache_Click(object sender, EventArgs e)
        {
            // Clears the cache immediately; the checkbox below only records the clear-on-save
            // choice, which is written in OnClose.
            Service.Instance.UIManager.ClearCache();
        }
        private void cbLogging_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void bnLogFolder_Click(object sender, EventArgs e)
        {
            Log.OpenLogFolder();
        }
        #endregion
        private void bnLogFolder_MouseEnter(object sender, EventArgs e)
        {
            // The three hover pairs share this pattern: entering switches the button to the hover
            // style, leaving restores the regular primary style.
            PreferencesManager.ButtonPrimaryHover(sender as Button);
        }

        private void bnLogFolder_MouseLeave(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryRegular(sender as Button);
        }

        private void bnClearCache_MouseEnter(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryHover(sender as Button);
        }

        private void bnClearCache_MouseLeave(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryRegular(sender as Button);
        }

        private void bnUpdateServer_MouseEnter(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryHover(sender as Button);
        }

        private void bnUpdateServer_MouseLeave(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryRegular(sender as Button);
        }
    }
}
