/*
 * Lets the user pick an old and a new data source and, on OK, asks each loaded plugin to swap the
 * old gateway for the new one. BuildDSList fills both drop-downs from CommManager.Datasources with
 * ServerItem wrappers and appends a "create new system" entry to the new list only. Choosing that
 * entry raises NewSystemRequest; the handler can then call SetSelections to rebuild the lists and
 * preselect the source just created. OK is enabled only while both lists have a selection. After
 * the update, outside an automation call, the dialog hides, offers to refresh all data, and then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework.Plugins;

namespace Prirevia.Office.Framework.UI.UserControls
{
    /// <summary>
    /// Dialog that moves the data sources of an old server to a new server
    /// </summary>
    public class UpdateServer : Form, IOfficeForm, IOfficeUserControl
    {
        /// <summary>
        /// Wraps a data source's gateway and friendly name for the drop-downs; a source named
        /// "Sales" with gateway "gw1" is shown as "Sales (gw1)".
        /// </summary>
        private class ServerItem
        {
            private string m_Gateway;
            public string Gateway
            {
                get { return m_Gateway; }
            }

            private string m_DisplayName;
            public string DisplayName
            {
                get { return m_DisplayName; }
            }
            public ServerItem(Prirevia.Office.Framework.DataSource.IDataSource ds)
            {
                m_Gateway = ds.Gateway;
                m_DisplayName = ds.FriendlyName;
            }
            public ServerItem(string gateway, string displayname)
            {
                m_Gateway = gateway;
                m_DisplayName = displayname;

            }
            public override bool Equals(object obj)
            {
                ServerItem otherItem = obj as ServerItem;
                if (otherItem == null)
                    return false;

                // Two items are equal only when name and gateway both match, which is what IndexOf
                // and Contains on the combo items use to find a freshly built item.
                return (m_DisplayName == otherItem.DisplayName &&
                    m_Gateway == otherItem.Gateway);
            }

            public override int GetHashCode()
            {
                // Hashing the gateway alone stays consistent with Equals, since equal items share
                // a gateway.
                return m_Gateway.GetHashCode();
            }

            public override string ToString()
            {
                return DisplayName + " (" + m_Gateway + ")";
            }
        }
        #region Fields

        System.Windows.Forms.Label lblOldServer;
        /// <summary>
        /// Necessary designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.Label lblNewServer;
        PrimaryButton bnOK;
        ComboBox cbOldName;
        ComboBox cbNewName;
        Button bnCancel;
        #endregion Fields
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public UpdateServer()
        {
            InitializeComponent();
            // Update is attached here rather than in InitializeComponent.
            this.bnOK.Click += new EventHandler(this.Update);
            this.Text = Resource.getMessage("MSG_UPDATE_SERVER_DIALOG");
            this.lblOldServer.Text = Resource.getMessage("MSG_UPDATE_SERVER_OLD");
            this.lblNewServer.Text = Resource.getMessage("MSG_UPDATE_SERVER_NEW");
            this.cbOldName.SelectedValueChanged += new EventHandler(this.Old_SelectionChange);
            this.cbNewName.SelectedValueChanged += new EventHandler(this.New_SelectionChange);
            this.bnCancel.Text = Resource.getMessage("MSG_UPDATE_SERVER_CANCEL");
            this.bnOK.Text = Resource.getMessage("MSG_UPDATE_SERVER_OK");
            // OK starts disabled; EnableOk turns it on once both lists have a selection.
            this.bnOK.Enabled = false;
            PreferencesManager.AttachForm(this);
            // Runs after InitializeComponent, because it fills the combo boxes created there.
            BuildDSList();
        }
        #endregion Constructors

        #region service calls

        /// <summary>
        /// Sets the custom preferences
        /// </summary>
        /// <param name="pm">notification of preferences change</param>
        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetSize(this, new Size(487, 200), 1.5);
            Control[] ctrlHeights = { lblOldServer, cbOldName, lblNewServer, cbNewName };
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, ctrlHeights);

            pm.SetStandardFont(ctrlHeights);
            pm.SetStandardVerticalControls(10, ctrlHeights);


            List<Control[]> labelSets = new List<Control[]>();
            // Each pair is combo box first, then its label.
            labelSets.Add(new Control[] { this.cbOldName, this.lblOldServer });
            labelSets.Add(new Control[] { this.cbNewName, this.lblNewServer });

            pm.addAccessibleControl(labelSets);

            //Do the ok/cancel button in an appropriate way
            pm.SetButtonStandard(new Control[] { bnCancel });
            // Matches the Enabled = false set in the constructor; EnableOk switches the style from
            // here on.
            pm.SetButtonPrimaryDisabled(new Control[] { bnOK });

        }
        #endregion service calls

        private void EnableOk()
        {
            // The look of the primary button must follow Enabled, so each branch also reapplies
            // the matching style.
            if (this.cbOldName.SelectedItem == null
                || this.cbNewName.SelectedItem == null)
            {
                this.bnOK.Enabled = false;
                PreferencesManager pm = new PreferencesManager();
                pm.SetButtonPrimaryDisabled(new Control[] { this.bnOK });
            }
            else
            {
                this.bnOK.Enabled = true;
                PreferencesManager pm = new PreferencesManager();
                pm.SetButtonPrimaryEnabled(new Control[] { this.bnOK });
            }
        }
        private void BuildDSList()
        {
            // Clearing first keeps repeated calls from SetSelections from duplicating entries.
            cbOldName.Items.Clear();
            cbNewName.Items.Clear();
            IEnumerable<Prirevia.Office.Framework.DataSource.IDataSource> coll = 
                Prirevia.Office.Framework.Service.Instance.CommManager.Datasources;
            // The "create new" entry is appended after this loop, so it is always last in
            // cbNewName and is a plain string, not a ServerItem.
            foreach (Prirevia.Office.Framework.DataSource.IDataSource ds in coll)
            {
                // The same ServerItem instance goes into both lists.
                ServerItem item = new ServerItem(ds);
                this.cbOldName.Items.Add(item);
                this.cbNewName.Items.Add(item);
            }

            // "Create New System..."
            this.cbNewName.Items.Add(Resource.getMessage("MSG_CREATENEWSYSTEM"));
        }
        private void New_SelectionChange(Object sender, EventArgs e)
        {
            // The entry is recognised by its displayed text. The old selection is saved before the
            // event is raised, because the handler may call SetSelections, and that clears both
            // lists.
            if (this.cbNewName.SelectedItem.ToString() == Resource.getMessage("MSG_CREATENEWSYSTEM"))
            {
                ServerItem oldItem = cbOldName.SelectedItem as ServerItem;
                NewSystemRequest(this, new EventArgs());

                if (oldItem != null)
                {
                    // IndexOf compares with ServerItem.Equals, so a rebuilt item with the same
                    // name and gateway is found; if none matches, -1 clears the selection.
                    cbOldName.SelectedIndex = cbOldName.Items.IndexOf(oldItem);
                }
            }
            EnableOk();

        }
        /// <summary>
        /// Event raised when the user requests a new system
        /// </summary>
        public event EventHandler NewSystemRequest;
        /// <summary>
        /// Rebuilds both lists and, for a non-empty name, selects the matching source in the new
        /// list. Setting SelectedIndex raises SelectedValueChanged, which runs EnableOk.
        /// </summary>
        public void SetSelections(string newName)
        {
            this.BuildDSList();
            if (newName != String.Empty)
            {
                // The looked-up data source is wrapped in a new ServerItem, so Contains and
                // IndexOf below find it by value, not by reference.
                ServerItem item = new ServerItem(Service.Instance.CommManager.GetDatasource(null, newName, false));

                if (cbNewName.Items.Contains(item))
                {
                    cbNewName.SelectedIndex = cbNewName.Items.IndexOf(item);
                }
            }
        }

        private void Old_SelectionChange(Object sender, EventArgs e)
        {
            EnableOk();

        }

        private void Update(Object sender, EventArgs e)
        {
            ServerItem oldServer = cbOldName.SelectedItem as ServerItem;
            // The "create new" string is not a ServerItem, so it yields null here and the plugin
            // loop is skipped.
            ServerItem newServer = cbNewName.SelectedItem as ServerItem;

            // Plugins are updated only when both selections are servers and the old gateway is
            // non-empty.
            if (oldServer != null &&
                newServer != null &&
                !string.IsNullOrEmpty(oldServer.Gateway))
            {              
               
                //Update any OfficeElements that use this server/dispatcher url
                foreach (APlugInApplication plugin in Service.Instance.PluginManager.Plugins.Values)
                {
                    // Each plugin gets the old and new gateway and updates its own elements.
                    plugin.UpdateServerUrl(oldServer.Gateway, newServer.Gateway);
                }
                
            }

            // During an automation call there is no hide and no prompt; the dialog just closes.
            if (!Service.Instance.AutomationServer.InAutomationCall)
            {
                // Hidden first so the refresh question does not appear on top of this dialog.
                this.Hide();
                //Ask to refresh the document now...
                string msg = Resource.getMessage("MSG_UPDATE_SERVER_REFRESH_CONFIRM");
                if (DialogResult.Yes == Service.Instance.UIManager.DoMessage(msg,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    Service.Instance.UIManager.RefreshAllData();
                }
            }

            // Reached on every path, whether or not anything was updated or refreshed.
            this.Close();
        }
        private void bnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These four hover handlers swap between the hover and regular styles of the primary and
        /// standard buttons.
        /// </summary>
        private void bnOK_MouseEnter(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryHover(sender as Button);
        }

        private void bnOK_MouseLeave(object sender, EventArgs e)
        {
            PreferencesManager.ButtonPrimaryRegular(sender as Button);
        }

        private void bnCancel_MouseEnter(object sender, EventArgs e)
        {
            PreferencesManager.ButtonStandardHover(sender as Button);
        }

        private void bnCancel_MouseLeave(object sender, EventArgs e)
        {
            PreferencesManager.ButtonStandardRegular(sender as Button);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOldServer = new System.Windows.Forms.Label();
            this.lblNewServer = new System.Windows.Forms.Label();
            this.bnOK = new Prirevia.Office.Framework.UI.UserControls.PrimaryButton();
            this.cbOldName = new System.Windows.Forms.ComboBox();
            this.cbNewName = new System.Windows.Forms.ComboBox();
            this.bnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOldServer
            // 
            this.lblOldServer.AutoSize = true;
            this.lblOldServer.Location = new System.Drawing.Point(12, 9);
            this.lblOldServer.Name = "lblOldServer";
            this.lblOldServer.Size = new System.Drawing.Size(55, 13);
            this.lblOldServer.TabIndex = 0;
            this.lblOldServer.Text = "Old server";
            // 
            // lblNewServer
            // 
            this.lblNewServer.AutoSize = true;
            this.lblNewServer.Location = new System.Drawing.Point(12, 49);
            this.lblNewServer.Name = "lblNewServer";
            this.lblNewServer.Size = new System.Drawing.Size(61, 13);
            this.lblNewServer.TabIndex = 2;
            this.lblNewServer.Text = "New server";
            // 
            // bnOK
            // 
            this.bnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOK.AutoSize = true;
            this.bnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnOK.Location = new System.Drawing.Point(265, 108);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(99, 25);
            this.bnOK.TabIndex = 4;
            this.bnOK.Text = "OK";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.MouseEnter += new System.EventHandler(this.bnOK_MouseEnter);
            this.bnOK.MouseLeave += new System.EventHandler(this.bnOK_MouseLeave);
            // 
            // cbOldName
            // 
            this.cbOldName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOldName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOldName.FormattingEnabled = true;
            this.cbOldName.Location = new System.Drawing.Point(15, 25);
            this.cbOldName.Name = "cbOldName";
            this.cbOldName.Size = new System.Drawing.Size(454, 21);
            this.cbOldName.TabIndex = 1;
            // 
            // cbNewName
            // 
            this.cbNewName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbNewName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNewName.FormattingEnabled = true;
            this.cbNewName.Location = new System.Drawing.Point(15, 65);
            this.cbNewName.Name = "cbNewName";
            this.cbNewName.Size = new System.Drawing.Size(454, 21);
            this.cbNewName.TabIndex = 3;
            // 
            // bnCancel
            // 
            this.bnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnCancel.AutoSize = true;
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnCancel.Location = new System.Drawing.Point(370, 108);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(99, 25);
            this.bnCancel.TabIndex = 5;
            this.bnCancel.Text = "Cancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            this.bnCancel.MouseEnter += new System.EventHandler(this.bnCancel_MouseEnter);
            this.bnCancel.MouseLeave += new System.EventHandler(this.bnCancel_MouseLeave);
            // 
            // UpdateServer
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(481, 155);
            this.Controls.Add(this.bnCancel);
            this.Controls.Add(this.cbNewName);
            this.Controls.Add(this.cbOldName);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.lblNewServer);
            this.Controls.Add(this.lblOldServer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 140);
            this.Name = "UpdateServer";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UpdateServer";
            this.Enter += new System.EventHandler(this.Update);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Web Form Designer generated code
    }
}
