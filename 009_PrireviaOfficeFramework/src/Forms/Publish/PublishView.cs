/*
 * Runs a folder-browsing dialog for saving, publishing, opening or upgrading items on one of
 * several configured systems. The form keeps only display state: user actions become
 * PublishViewEventArgs raised through PublishViewEvent, and the final choice becomes
 * PublishViewOKEventArgs raised through PublishViewOKEvent. Whoever handles those events fills the
 * dialog back through PopulateDataSources, PopulateFolders, SetFolderProperties, EnableControls
 * and EnableOk. Before each reload, AddLoadingNode swaps the list for one placeholder row that has
 * no node in its Tag. m_LabelStack holds the folder names walked from the root, and m_Type, set by
 * SetProperties, steers the OK button, text clearing and selection mode, so SetProperties has to
 * run before the dialog is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using static Prirevia.Office.Framework.Utilities;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.UI.Forms;
using System.IO;
using Prirevia.Office.Framework.UI.UserControls;

namespace Prirevia.Office.Framework.Forms.Publish
{
    public partial class PublishView : Form, IPublishView, Prirevia.Office.Framework.UI.Forms.IOfficeForm, Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
    {
        #region Static Data Members

        private static string m_SelectedDatasource = string.Empty;
        /// <summary>
        /// Colour of the outlines that OnPaint draws around the text boxes, list, folder panel and
        /// server combo.
        /// </summary>
        private static Color PenColor = Color.FromArgb(174, 184, 184);
      
        #endregion
        #region Data Members

        /// <summary>
        /// Set only by SetProperties; until then it keeps the enum's default value.
        /// </summary>
        private DialogType m_Type;
        /// <summary>
        /// Lets a selected package, report, analysis or document fill the name and description (see
        /// lvFiles_SelectedIndexChanged); SetProperties replaces it.
        /// </summary>
        private DialogFilterType m_FilterType = DialogFilterType.Folder | DialogFilterType.Package | DialogFilterType.Document;
        /// <summary>
        /// Written when the server list drops down; nothing in this class reads it back.
        /// </summary>
        private int m_CmbMouseSelectedSvrIndex;
        /// <summary>
        /// track the number of folders we have navigated
        /// </summary>
        private Stack<string> m_LabelStack = new Stack<string>();
        /// <summary>
        /// Replaced in the constructor by the localized loading text shown in the placeholder row.
        /// </summary>
        string NODE_TEXT = "MSG_LOADING";
        /// <summary>
        /// Key given to the placeholder row, so that name lookups never match a real node named by
        /// the server.
        /// </summary>
        string VIRTUAL = "##VIRTUAL##";
        string m_selectAfterLoadList = string.Empty;
        /// <summary>
        /// Combo index last acted on by ServerSelected. It starts at 0, so an initial selection of
        /// entry 0 does not count as a change.
        /// </summary>
        private int m_ServerSelected;
        /// <summary>
        /// When true, bnDelete_Click removes the selected row itself once the delete event returns.
        /// </summary>
        private bool m_ConfirmDelete;
        /// <summary>
        /// Extra gate on the New Folder, Refresh, Delete and Rename buttons; AllowButtonEnable sets
        /// it.
        /// </summary>
        private bool m_AllowButtonEnable = true;
        #endregion
        #region Constructors

        public PublishView()
        {
            // The loading text is fetched before the controls exist, because AddLoadingNode may
            // run as soon as the list is populated.
            NODE_TEXT = Resource.getMessage("MSG_LOADING");
            InitializeComponent();
            // Needs the controls built by InitializeComponent, so it must follow it.
            InitializeControls();
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.AttachForm(this);
        }

        #endregion

        /// <summary>
        /// Applies the shared colour, button and accessibility styling, then fixes the layout that
        /// depends on which options are visible.
        /// </summary>
        public void SetPreferences(Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
        {
            pm.SetBackColor(Prirevia.Office.Framework.UI.Forms.PreferencesManager.ColorSelector.OptionsBackColor, this.panel1, this);
            pm.SetForeColor(Prirevia.Office.Framework.UI.Forms.PreferencesManager.ColorSelector.ControlForeColor, labelLocation, lblDescription, lblLookIn, lblTip, ckMyFolders, ckPublicFolders);
            Button[] buttons = { bnUp, bnDelete, bnNewFolder, bnRename, bnRefresh };
            pm.SetButtonImages(buttons);

            //folder buttons should be standard
            Size s = new Size(104, 107);
            // Both folder buttons get one fixed size before being stacked, so they line up
            // whatever their text.
            ckMyFolders.Size = s;
            ckPublicFolders.Size = s;

            pm.SetStandardVerticalControls(10, ckPublicFolders, ckMyFolders);
            //set primary button (nothing is selected)


            pm.SetButtonPrimary(this.bnOK);
            pm.SetButtonStandard(this.bnCancel);
            // Lines OK and Cancel up against the right edge of the description box.
            pm.SetButtonArray(this.txtDescription.Right, bnOK, bnCancel);


            // Make public sits 18 pixels right of the local reference box when that box shows, and
            // takes its place when it is hidden.
            if (ckLocalReference.Visible)
            {
                this.ckMakePublic.Left = ckLocalReference.Right + 18;
            }
            else
            {
                this.ckMakePublic.Left = ckLocalReference.Left;
            }
            // Each pair couples an input control with the label that names it.
            List<Control[]> alist = new List<Control[]>();
            //a screen reader will read these labels with their associated control
            alist.Add(new Control[] { cmbServer, lblLookIn });
            alist.Add(new Control[] { txtName, lblTip });
            alist.Add(new Control[] { txtDescription, lblDescription });
            pm.addAccessibleControl(alist);

            // The width must fit the folder panel, both check boxes and both buttons plus 150
            // pixels of margin; at the designer sizes of 109, 77, 81, 103 and 103 that is 623.
            int calculatedWidth = this.panel1.Width + this.ckLocalReference.Width
                + this.ckMakePublic.Width + bnOK.Width + this.bnCancel.Width + 150;

            // A height of 0 sets no minimum height.
            this.MinimumSize = new Size(calculatedWidth, 0);

        }

        /// <summary>
        /// Sets true if a confirmation should be displayed before deleteing an item.
        /// </summary>
        public bool ConfirmDelete
        {
            set { m_ConfirmDelete = value; }
            get { return m_ConfirmDelete; }
        }

        /// <summary>
        /// The stack of navigated folder names; setting it refreshes the status text.
        /// </summary>
        public Stack<string> LabelStack
        {
            get { return m_LabelStack; }
            set
            {
                // Replacing the stack refreshes the path line at once, so the status always
                // matches the stack.
                m_LabelStack = value;
                UpdateStatus();
            }
        }

        #region Event Handlers

        /// <summary>
        /// Puts the dialog into its start state: localized texts and tooltips, folder buttons
        /// hidden, and every action button disabled until a system is chosen and something is
        /// selected.
        /// </summary>
        private void InitializeControls()
        {
            lvFiles.SmallImageList = PortalTreeImages.IconImageList;
            ckPublicFolders.Visible = false;
            ckMyFolders.Visible = false;
            lblLookIn.Text = Resource.getMessage("MSG_PKG_LOOK_IN");
            lblTip.Text = Resource.getMessage("MSG_PUB_NAME");
            lblDescription.Text = Resource.getMessage("MSG_PUB_DESCRIPTION");
            bnOK.Text = Resource.getMessage("MSG_PUB_SAVE");
            bnCancel.Text = Resource.getMessage("MSG_PUB_CANCEL");
            toolTip1.SetToolTip(this.bnUp, Resource.getMessage("MSG_PUB_UP_ONE_LEVEL"));
            toolTip1.SetToolTip(this.bnDelete, Resource.getMessage("MSG_PUB_DELETE"));
            toolTip1.SetToolTip(this.bnNewFolder, Resource.getMessage("MSG_PUB_NEW_FOLDER_TOOLTIP"));
            toolTip1.SetToolTip(this.bnRename, Resource.getMessage("MSG_PUB_RENAME"));
            toolTip1.SetToolTip(this.bnRefresh, Resource.getMessage("MSG_PUB_REFRESH"));

            bnNewFolder.AccessibleName = Resource.getMessage("MSG_PUB_NEW_FOLDER_TOOLTIP"); ;
            bnUp.AccessibleName = Resource.getMessage("MSG_PUB_UP_ONE_LEVEL"); ;
            bnRefresh.AccessibleName = Resource.getMessage("MSG_PUB_REFRESH"); ;
            bnRename.AccessibleName = Resource.getMessage("MSG_PUB_RENAME"); ;
            bnDelete.AccessibleName = Resource.getMessage("MSG_PUB_DELETE"); ;
            ckLocalReference.Text = Resource.getMessage("MSG_PUB_LOCALREFERENCE");
            ckMakePublic.Text = Resource.getMessage("MSG_PUB_MAKEPUBLIC");

            // Enter means Cancel until a selection makes OK the accept button.
            this.AcceptButton = this.bnCancel;
            EnableControls(false);
            bnUp.Enabled = false;
            bnRefresh.Enabled = false;
            bnDelete.Enabled = false;
            bnRename.Enabled = false;
            // Disable on start up. but will be enable when valid item in the listview is selected
            bnOK.Enabled = false;
            PrimaryButtonToggle(bnOK, false); 
        }

        /// <summary>
        /// A right-click reports the selected row with an empty text, and only when exactly one row
        /// is selected.
        /// </summary>
        private void lvFiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvFiles.SelectedIndices.Count == 1)
            {
                PublishViewEventArgs args = new PublishViewEventArgs(lvFiles.SelectedIndices[0], string.Empty, PublishEventType.RightClick);
                PublishViewEvent(this, args);
            }
        }

        /// <summary>
        /// Finishes the dialog, or enters a folder when one is selected. Upgrade sends every
        /// selected node; otherwise the typed name is sent with visibility and reference options,
        /// after a replace check.
        /// </summary>
        private void bnOK_Click(object sender, EventArgs e)
        {
            if (m_Type == DialogType.Upgrade)
            {
                // Upgrade needs at least one selected row; rows without a node, such as the
                // placeholder, are skipped below.
                if (lvFiles.SelectedItems.Count <= 0)
                    return;

                List<PublishViewSelectedItem> selectedList = new List<PublishViewSelectedItem>();
                foreach (ListViewItem item in lvFiles.SelectedItems)
                {
                    if (item.Tag is IPortalNode)
                    {
                        IPortalNode node = (IPortalNode)item.Tag;
                        // The default name is used both as the name and as the file name of each
                        // upgraded item.
                        selectedList.Add(new PublishViewSelectedItem(node.DefaultName, node.Description, node.DefaultName, item.Index));
                    }
                }

                PublishViewOKEventArgs maps = new PublishViewOKEventArgs(selectedList);
                // DialogResult is set after the handler returns, so a throwing handler leaves the
                // dialog open.
                PublishViewOKEvent(this, maps);

                DialogResult = DialogResult.OK;
                return;
            }
            if (lvFiles.SelectedIndices.Count == 1)
            {
                // With one folder or namespace selected, OK opens it instead of finishing the
                // dialog.
                IPortalNode pNode = (IPortalNode)lvFiles.SelectedItems[0].Tag;
                if (pNode == null)
                    return;
                if (pNode.ObjectClass == eObjectClass.CM_FOLDER
                    || pNode.ObjectClass == eObjectClass.CM_NAMESPACE)
                {
                    // The folder name is pushed before the event is raised, so the path line
                    // already shows the folder being loaded.
                    m_LabelStack.Push(pNode.DefaultName);
                    UpdateStatus();
                    SetUpButtonEnabled();

                    // The row index is taken before AddLoadingNode clears the list, since the
                    // selection is gone after that.
                    PublishViewEventArgs e2 = new PublishViewEventArgs(lvFiles.SelectedIndices[0], PublishEventType.SelectFolders);
                    AddLoadingNode();
                    PublishViewEvent(this, e2);
                    // Inside a folder only Publish may finish right away, because a publish target
                    // needs no selected row.
                    this.bnOK.Enabled = (m_Type == DialogType.Publish);
                    PrimaryButtonToggle(bnOK, (m_Type == DialogType.Publish));
                    this.AcceptButton = this.bnCancel;
                    ClearText();
                    return;
                }
            }

            // Whatever is in the name box, whether typed or filled from the selection, is the name
            // sent.
            string fname = txtName.Text;
            if (String.IsNullOrEmpty(fname))
                return;

            // An item is private unless Make public is checked.
            bool bPrivate = ckMakePublic.Checked ? false : true;
            // Only a non-folder item with the same name counts as a clash. Open and Upgrade never
            // ask, and Upgrade has already returned above.
            if (ContainsFile(fname) && m_Type != DialogType.Open && m_Type != DialogType.Upgrade)
            {
                string msg = Resource.getMessage("MSG_PUB_REPLACE_FILE", new object[]{fname});
                if (DialogResult.Yes != Service.Instance.UIManager.DoMessage(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    return;
                // On a confirmed replace, the existing item's visibility wins over the check box.
                bPrivate = (lvFiles.Items[fname].Tag as IPortalNode).Private;
            }

            int index = -1;
            string extension = string.Empty;
            // Open sends the selected row's index and extension; the other modes send -1 and an
            // empty extension.
            if (m_Type == DialogType.Open && lvFiles.SelectedIndices.Count > 0)
            {
                index = lvFiles.SelectedIndices[0];
                //find extension
                IPortalNode n = lvFiles.SelectedItems[0].Tag as IPortalNode;
                if (n != null) extension = n.Extension;
            }
       
            PublishViewOKEventArgs okArgs = new PublishViewOKEventArgs(txtName.Text, txtDescription.Text, fname, index, extension, bPrivate, ckLocalReference.Checked);
            PublishViewOKEvent(this, okArgs);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns true if the provided file name is in the list of file names.
        /// </summary>
        private bool ContainsFile(string fname)
        {
            // Looks up by item name, which GetListViewItem sets to the node's default name.
            ListViewItem item = lvFiles.Items[fname];
            if (item == null)
                return false;

            //exclude folders
            IPortalNode node = item.Tag as IPortalNode;
            // Folders and rows without a node, such as the placeholder, do not count as files.
            if (node != null && (node.ObjectClass != eObjectClass.CM_FOLDER))
            {
                return true;
            }
            return false;
        }

        private void SetUpButtonEnabled()
        {
            // Up is usable only while a folder name is on the stack; bnUp_Click pops it, and
            // popping an empty stack would throw.
            bnUp.Enabled = 0 < m_LabelStack.Count;
        }

        /// <summary>
        /// Returns the name box text, adding an extension only when asked and when the name has
        /// none.
        /// </summary>
        public string GetFileName(bool appendExtension)
        {
            string fname = txtName.Text;

            if (appendExtension
                && Path.GetExtension(fname) == string.Empty)
            {
                // The extension of the active document is used first: "Report" with an active
                // "Budget.xlsx" gives "Report.xlsx".
                string ext = Path.GetExtension(Service.Instance.OfficeManager.ActiveDocumentName);
                if (ext == string.Empty)
                {
                    // With no active extension the application type decides, and only 2007 or
                    // later gets one; an older version leaves the name unchanged.
                    OfficeAppVersion ver = Service.Instance.OfficeManager.ApplicationVersion;
                    switch (Service.Instance.OfficeManager.ApplicationType)
                    {
                        case OfficeAppType.Excel:
                            if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office_2007)) ext = ".xlsx";
                            break;
                        case OfficeAppType.Powerpoint:
                            if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office_2007)) ext = ".pptx";
                            break;
                        case OfficeAppType.Word:
                            if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office_2007))
                            {
                                ext = ".docx";
                            }
                            break;
                        default:
                            break;
                    }
                }
                fname += ext;
            }
            return fname;
        }

        /// <summary>
        /// If the server list only has one item then the "select system" message is not included in the server list.
        /// The cmbSvrSelected property will return the correct index to send the publish view in all cases.
        /// </summary>
        /// <returns></returns>
        private int GetCmbServerSelection()
        {
            //- "select system" msg is included only if there are two or more items in the list.
            if (cmbServer.Items.Count != 1)
            {
                // Index 0 is the select-system entry, so with three systems plus that entry, combo
                // index 2 becomes system 1. The entry itself gives -1, and no selection in an
                // empty list gives -2.
                return (cmbServer.SelectedIndex - 1);
            }
            return cmbServer.SelectedIndex;
        }

        // Used to update OK button prior to publish
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Nothing is reported until a system is chosen.
            if (cmbServer.SelectedIndex == -1) return;
            PublishViewEventArgs args = new PublishViewEventArgs(GetCmbServerSelection(), PublishEventType.TextNameChanged);
            PublishViewEvent(this, args);
        }

        /// <summary>
        /// Runs when the combo closes or loses focus, so it may run several times for one choice;
        /// only a real index change does any work.
        /// </summary>
        private void ServerSelected()
        {
            if (m_ServerSelected == cmbServer.SelectedIndex)
                return; // no change in server

            //restart the entire folder navigation on server change
            m_LabelStack.Clear();
            UpdateStatus();

            // Picking the select-system entry resets the dialog: toolbar disabled, folder buttons
            // hidden and the list emptied, with no event raised.
            if (cmbServer.SelectedIndex == 0 && cmbServer.Items.Count > 1)
            {
                bnDelete.Enabled = false;
                bnNewFolder.Enabled = false;
                bnRefresh.Enabled = false;
                bnRename.Enabled = false;
                bnUp.Enabled = false;

                ckMyFolders.Visible = false;
                ckPublicFolders.Visible = false;
                lvFiles.Items.Clear();

                m_ServerSelected = 0;
                return;
            }

           
            // A real system reloads the list from scratch, and OK stays disabled until a valid
            // target is picked again.
            AddLoadingNode();
            PublishViewEventArgs args = new PublishViewEventArgs(GetCmbServerSelection(), PublishEventType.SelectDataSource);
            PublishViewEvent(this, args);
            EnableOkButton(false);

            m_ServerSelected = cmbServer.SelectedIndex;

        }

        private void cmbServer_Leave(object sender, EventArgs e)
        {
            ServerSelected();
        }

        private void cmbServer_DropDown(object sender, EventArgs e)
        {
            // Records the selection as it was when the list opened.
            m_CmbMouseSelectedSvrIndex = cmbServer.SelectedIndex;
        }

        private void cmbServer_DropDownClosed(object sender, EventArgs e)
        {
            ServerSelected();
        }

        private void cmbServer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmbServer.SelectedItem.Equals(Resource.getMessage("MSG_SELECT_SYSTEM")))
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Adjusts state once the dialog is on screen, after the caller has filled it.
        /// </summary>
        private void PublishView_Shown(object sender, EventArgs e)
        {
            // A Publish dialog opened already inside a folder may publish at once, although
            // EnableOkButton still needs a non-empty name.
            if (m_LabelStack.Count > 0
                && m_Type ==  DialogType.Publish)
            {
                //foiund a selected node. Is it a valid parent or a leaf node for publish target
                EnableOkButton(true);
            }

            //there is only one system configured. Auto-select the single
            //system to initialize folders...
            if (cmbServer.Items.Count == 1)
            {
                // A single system is loaded by PopulateDataSources without passing through
                // ServerSelected, so its folder buttons are enabled here.
                ckMyFolders.Enabled = true;
                ckPublicFolders.Enabled = true;
            }

            // always repopulate in a save situation to make sure the folder list is current
            if (m_Type == DialogType.Save)
            {
                AddLoadingNode();
                PublishViewEventArgs args = new PublishViewEventArgs(-1, PublishEventType.SelectDataSource);
                PublishViewEvent(this, args);
            }
        }

        /// <summary>
        /// Switches the list to the public folder root. AutoCheck is off, so the checked state and
        /// highlight are set by hand and kept exclusive with My Folders.
        /// </summary>
        private void ckPublicFolders_Click(object sender, EventArgs e)
        {
            AddLoadingNode();
            PublishViewEventArgs args = new PublishViewEventArgs(GetCmbServerSelection(), PublishEventType.PublicFolders);
            PublishViewEvent(this, args);
            // The walked path is cleared after the event has been raised, and Up is disabled since
            // the root has no parent.
            m_LabelStack.Clear();
            UpdateStatus();
            bnUp.Enabled = false;
            // At the public root OK is disabled in every mode.
            EnableOkButton(false);
            ClearText();

            ckMyFolders.Checked = false;
            ckPublicFolders.Checked = true;
            ckPublicFolders.BackColor = Color.FromArgb(192, 230, 255);
            ckMyFolders.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Same as ckPublicFolders_Click for the personal root, except that Publish may save
        /// straight into it.
        /// </summary>
        private void ckMyFolders_Click(object sender, EventArgs e)
        {
            AddLoadingNode();
            PublishViewEventArgs args = new PublishViewEventArgs(GetCmbServerSelection(), PublishEventType.MyFolders);
            PublishViewEvent(this, args);
            m_LabelStack.Clear();
            UpdateStatus();
            bnUp.Enabled = false;
            EnableOkButton(m_Type == DialogType.Publish);
            ClearText();

            ckPublicFolders.Checked = false;
            ckMyFolders.Checked = true;
            ckMyFolders.BackColor = Color.FromArgb(192, 230, 255);
            ckPublicFolders.BackColor = Color.Transparent;
        }


        /// <summary>
        /// Sets the state of the OK button to enabled if the node is held in a valid folder.
        /// </summary>
        /// <param name="validFolder">true if the currently selected node is in a valid folder.</param>
        private void EnableOkButton(bool validFolder)
        {
            // Both conditions must hold: a name of only spaces, such as "   ", leaves OK disabled
            // even in a valid folder.
            bool enable = (txtName.Text.Trim() != string.Empty && validFolder);
            bnOK.Enabled = enable;
            PrimaryButtonToggle(bnOK, enable); 
        }

        /// <summary>
        /// Gives the button the primary style for the enabled or disabled look; it does not change
        /// Enabled itself.
        /// </summary>
        private void PrimaryButtonToggle(Button bn, bool enable)
        {
            if (enable)
            {
                new PreferencesManager().SetButtonPrimaryEnabled(bn);
                return;
            }
            new PreferencesManager().SetButtonPrimaryDisabled(bn);
        }

        /// <summary>
        /// After navigation, Open and Upgrade lose the name and description taken from the old
        /// selection, while the other modes keep the typed name and get the publish caption back.
        /// </summary>
        private void ClearText()
        {
            if (m_Type == DialogType.Open || m_Type == DialogType.Upgrade)
            {
                txtDescription.Text = string.Empty;
                txtName.Text = string.Empty;
                return;
            }
            
            bnOK.Text = Resource.getMessage("MSG_PUB_CAPTION_PUBLISH");
        }
       #endregion

        /// <summary>
        /// Raises the up-level event with index -1 because no row is involved, then drops the last
        /// folder name from the path.
        /// </summary>
        private void bnUp_Click(object sender, EventArgs e)
        {
            AddLoadingNode();
            PublishViewEventArgs args = new PublishViewEventArgs(-1, PublishEventType.UpLevel);
            PublishViewEvent(this, args);
            m_LabelStack.Pop();
            UpdateStatus();
            SetUpButtonEnabled();
            ClearText();
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            // With no selection there is nothing to delete, so no event is raised.
            if (lvFiles.SelectedIndices.Count <= 0)
                return;

            PublishViewEventArgs args = new PublishViewEventArgs(lvFiles.SelectedIndices[0], PublishEventType.Delete);
            PublishViewEvent(this, args);
            if (m_ConfirmDelete)
            {
                // The selection is read again after the handler has run, so the handler must leave
                // the list and its selection in place.
                lvFiles.Items.RemoveAt(lvFiles.SelectedIndices[0]);
            }
            // After a delete nothing valid is selected, so only Publish keeps OK usable.
            this.bnOK.Enabled = (m_Type == DialogType.Publish);
            PrimaryButtonToggle(bnOK, (m_Type == DialogType.Publish));
        }

        /// <summary>
        /// The list is cleared before the event so that the handler's reload replaces the
        /// placeholder.
        /// </summary>
        private void bnNewFolder_Click(object sender, EventArgs e)
        {
            AddLoadingNode();
            PublishViewEventArgs args = new PublishViewEventArgs(-1, PublishEventType.NewFolder);
            PublishViewEvent(this, args);
        }

        /// <summary>
        /// Selects and scrolls to the first row whose name matches, without searching sub-items; an
        /// unknown name does nothing. Selecting it runs lvFiles_SelectedIndexChanged.
        /// </summary>
        public void EnsureVisable(string newfolder)
        {
            //from the add new folder dialog
            //focus on the new folder after showing the search dialog
            ListViewItem[] items = lvFiles.Items.Find(newfolder, false);
            if (items.Length < 1)
                return;
            items[0].EnsureVisible();
            items[0].Selected = true;
        }

        private void bnRename_Click(object sender, EventArgs e)
        {
            // BeginEdit goes through lvFiles_BeforeLabelEdit, which refuses anything but folders,
            // reports and analyses.
            if (lvFiles.SelectedItems.Count == 1)
                lvFiles.SelectedItems[0].BeginEdit();
        }

        /// <summary>
        /// send out the refresh call to the delegate
        /// </summary>
        private void bnRefresh_Click(object sender, EventArgs e)
        {
            AddLoadingNode();
            PublishViewEventArgs args = new PublishViewEventArgs(GetCmbServerSelection(), PublishEventType.Refresh);
            PublishViewEvent(this, args);
        }

        /// <summary>
        /// True only when every selected row carries a folder, report or analysis node; an empty
        /// selection or any row without a node gives false.
        /// </summary>
        private bool ContainsFolderDocumentOnly(ListView.SelectedListViewItemCollection selectedItems)
        {
            if (selectedItems.Count <= 0) return false;
            foreach (ListViewItem item in selectedItems)
            {
                IPortalNode node = item.Tag as IPortalNode;
                if (node == null) return false;
                if (!(node.ObjectClass == eObjectClass.CM_FOLDER || node.ObjectClass == eObjectClass.CM_REPORT || node.ObjectClass == eObjectClass.CM_ANALYSIS)) return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps OK, its caption and the accept button in step with the selection, and copies a
        /// selected document's name and description into the text boxes. Any exception is shown to
        /// the user instead of escaping the event.
        /// </summary>
        private void lvFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //the list has changed so enable or disable the OK button
                if (m_Type == DialogType.Upgrade)
                {
                    // Upgrade allows multiple rows but accepts only folders, reports and analyses.
                    this.bnOK.Text = Resource.getMessage("MSG_PUB_CAPTION_UPGRADE");
                    if (lvFiles.SelectedItems.Count > 0 && ContainsFolderDocumentOnly(lvFiles.SelectedItems))
                    {
                        this.AcceptButton = bnOK;
                        bnOK.Enabled = true;
                        PrimaryButtonToggle(bnOK, true);
                    }
                    else
                    {
                        this.AcceptButton = this.bnCancel;
                        bnOK.Enabled = false;
                        PrimaryButtonToggle(bnOK, false);
                    }
                    UpdateUI();
                    return;
                }
                // With one row selected, OK starts enabled; a model node turns it off below.
                if (lvFiles.SelectedItems.Count == 1)
                {
                    this.AcceptButton = bnOK;
                    bnOK.Enabled = true;
                    PrimaryButtonToggle(bnOK, true);
                 
                    IPortalNode pNode = (IPortalNode)lvFiles.SelectedItems[0].Tag;
                    // The placeholder row has no node, so this returns before UpdateUI and leaves
                    // the toolbar as it was.
                    if (pNode == null)
                        return;

                    // Name and description are copied only when the filter includes packages or
                    // reports.
                    if ((m_FilterType & DialogFilterType.Package) == DialogFilterType.Package
                        || (m_FilterType & DialogFilterType.Report) == DialogFilterType.Report)
                    {

                        //update the publish name and description only if the document selected in FP/AF package, not folder or log ON model cube 
                        if (pNode.ObjectClass == eObjectClass.CM_PACKAGE || pNode.ObjectClass == eObjectClass.CM_REPORT ||
                            pNode.ObjectClass == eObjectClass.CM_ANALYSIS || pNode.ObjectClass == eObjectClass.Document)
                        {
                            txtName.Text = pNode.DefaultName;
                            txtDescription.Text = pNode.Description;
                            this.bnOK.Text = (m_Type == DialogType.Open) ? Resource.getMessage("MSG_PUB_CAPTION_OPEN") : Resource.getMessage("MSG_PUB_CAPTION_PUBLISH");
                        }
                        else if (pNode.ObjectClass == eObjectClass.CM_FOLDER)
                        {
                            //when user selects a folder the open button should appear enabled.  However
                            //user cannot select the folder to open.
                            bnOK.Text = Resource.getMessage("MSG_PUB_CAPTION_OPEN");
                        }
                        else if (pNode.ObjectClass == eObjectClass.CM_MODEL)
                        {
                            // A model can neither be opened nor used as a target.
                            bnOK.Enabled = false;
                            PrimaryButtonToggle(bnOK, false);
                            this.AcceptButton = bnCancel;

                        }
                    }
                }
                else
                {
                    // With no row or several rows, OK stays usable only for Publish, which can
                    // save into the current folder by name.
                    this.AcceptButton = bnCancel;
                    this.bnOK.Enabled = (m_Type == DialogType.Publish);
                    PrimaryButtonToggle(bnOK, true);
                    if (m_Type == DialogType.Publish)
                        bnOK.Text = Resource.getMessage("MSG_PUB_CAPTION_PUBLISH");
                }
                UpdateUI();
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Double-clicking a package, report, analysis or document never navigates. Only a document
        /// in an Open dialog completes the dialog, through the same path as OK; any other node is
        /// entered as a folder.
        /// </summary>
        private void lvFiles_DoubleClick(object sender, EventArgs e)
        {
            if (lvFiles.SelectedIndices.Count <= 0)
                return;

            IPortalNode pNode = lvFiles.SelectedItems[0].Tag as IPortalNode;
            if (pNode == null)
                return;

            //allow nodes other than Folders (for selecting a parent node)
            if (pNode.ObjectClass == eObjectClass.CM_PACKAGE || pNode.ObjectClass == eObjectClass.CM_REPORT ||
                pNode.ObjectClass == eObjectClass.CM_ANALYSIS || pNode.ObjectClass == eObjectClass.Document)
            {
                // A document is opened by a double-click, as by Open.
                if (m_Type == DialogType.Open && pNode.ObjectClass == eObjectClass.Document)
                    bnOK.PerformClick();
                return;
            }

            // Path first, then the event, so the status line already shows the target while it
            // loads.
            m_LabelStack.Push(pNode.DefaultName);
            UpdateStatus();
            SetUpButtonEnabled();
            // The index is taken before AddLoadingNode clears the list.
            PublishViewEventArgs args = new PublishViewEventArgs(lvFiles.SelectedIndices[0], PublishEventType.SelectFolders);
            AddLoadingNode();
            PublishViewEvent(this, args);
            EnableOkButton(m_Type == DialogType.Publish);
            ClearText();
        }

        /// <summary>
        /// Allows renaming only folders, reports and analyses, and turns OK off while an edit is
        /// running.
        /// </summary>
        private void lvFiles_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                EnableOkButton(false);
                IPortalNode pNode = (IPortalNode)lvFiles.Items[e.Item].Tag;
                //prevent editing for all but folders, reports and analyses
                if (pNode.ObjectClass != eObjectClass.CM_FOLDER &&
                    pNode.ObjectClass != eObjectClass.CM_REPORT && pNode.ObjectClass != eObjectClass.CM_ANALYSIS)
                {
                    e.CancelEdit = true;
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
                // A row without a node, such as the placeholder, throws on the cast above and
                // lands here, which cancels the edit.
                e.CancelEdit = true;
            }
        }

        private void lvFiles_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // An empty label is refused, and so is null, which the list view reports when the user
            // cancels the edit.
            if (String.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
                return;
            }

            // The list view has not applied the new label yet, so the handler sees the old text in
            // the row and the new one in the event.
            PublishViewEventArgs args = new PublishViewEventArgs(lvFiles.SelectedIndices[0], e.Label, PublishEventType.Rename);
            PublishViewEvent(this, args);
            // The row is selected again so that the toolbar and OK state follow the renamed item.
            lvFiles.Items[e.Item].Selected = true;
        }
        // Used in PackageBrowser to ensure the read is properly selected after initial open
        public void SelectItem(int index)
        {
            // -1 and indices past the end are ignored, so an empty list is safe to call on.
            if (index == -1 || index >= lvFiles.Items.Count)
                return;
            lvFiles.Items[index].Selected = true;
        }

        /// <summary>
        /// Offers a single menu entry that flips the selected node between public and private; its
        /// caption names the opposite of the current state.
        /// </summary>
        public void ShowContextMenu()
        {
            if (lvFiles.SelectedItems.Count == 1)
            {
                IPortalNode selectNode = lvFiles.SelectedItems[0].Tag as IPortalNode;
                if (selectNode == null)
                    return;
                ContextMenu menu = new ContextMenu();
                if (selectNode.Private)
                    menu.MenuItems.Add(new MenuItem(Resource.getMessage("MSG_PUB_MAKEPUBLIC"), SetVisibility));
                else
                    menu.MenuItems.Add(new MenuItem(Resource.getMessage("MSG_PUB_MAKEPRIVATE"), SetVisibility));

                // The cursor is in screen coordinates and is converted so the menu opens where the
                // mouse is.
                menu.Show(this, this.PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        /// The node's Private flag is flipped before the event is raised, so the handler receives
        /// the new value and stores it.
        /// </summary>
        void SetVisibility(object sender, System.EventArgs e)
        {
            if (lvFiles.SelectedItems.Count == 1)
            {
                ListViewItem item = lvFiles.SelectedItems[0];
                PublishViewEventArgs args = new PublishViewEventArgs(lvFiles.SelectedIndices[0], item.Text, PublishEventType.ChangeVisibility);
                args.Node = item.Tag as IPortalNode;
                args.Node.Private = !args.Node.Private;
                PublishViewEvent(this, args);
            }
        }

        private void UpdateStatus()
        {
            // ToArray lists the top of the stack first, so the order is reversed to read root
            // first: pushing "Team" then "Reports" gives "Team\Reports".
            string[] array = m_LabelStack.ToArray();
            string[] reversed = new string[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                reversed[array.Length - 1 - i] = array[i];
            }
            string strtStatus = String.Join("\\", reversed);
            // Doubling the ampersand shows it literally instead of as a mnemonic marker, so "R&D"
            // becomes "R&&D".
            strtStatus = strtStatus.Replace("&", "&&"); // since & is a reserved character in a statusstrio text.
            toolStripStatusLabel1.Text = strtStatus;
        }

        /// <summary>
        /// Sets Delete and Rename for the current selection, then refreshes the path line.
        /// </summary>
        private void UpdateUI()
        {
            if (lvFiles.SelectedItems.Count == 1)
            {
                IPortalNode selectedNode = (IPortalNode)lvFiles.SelectedItems[0].Tag;
                if (selectedNode == null)
                {
                    bnDelete.Enabled = false;
                    bnRename.Enabled = false;
                }
                else
                {
                    // Any single node may be deleted, but only folders, reports and analyses may
                    // be renamed, and both still depend on m_AllowButtonEnable.
                    bnDelete.Enabled = m_AllowButtonEnable;
                    if (selectedNode.ObjectClass == eObjectClass.CM_FOLDER || selectedNode.ObjectClass == eObjectClass.CM_REPORT ||
                       selectedNode.ObjectClass == eObjectClass.CM_ANALYSIS)
                    {
                        bnRename.Enabled = m_AllowButtonEnable;
                    }
                    else
                    {
                        bnRename.Enabled = false;
                    }
                }
            }
            else
            {
                bnRename.Enabled = false;
                bnDelete.Enabled = false;
            }
            UpdateStatus();
        }
  
        /// <summary>
        /// The toolbar buttons have no border at rest, so one appears only while the mouse is over
        /// them.
        /// </summary>
        private void toolBarButton_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).FlatAppearance.BorderSize = 1;
        }

        private void toolBarButton_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).FlatAppearance.BorderSize = 0;
        }

        private void ClearValues()
        {
            txtDescription.Text = string.Empty;
            txtName.Text = string.Empty;
        }
      
        /// <summary>
        /// The node's default name becomes both the shown text and the item key that the name
        /// lookups use; the node itself rides in Tag for every handler that reads the selection.
        /// </summary>
        public static ListViewItem GetListViewItem(IPortalNode pNode)
        {
            ListViewItem itm = new ListViewItem();
            itm.Text = pNode.DefaultName;
            itm.Name = pNode.DefaultName;
            itm.ToolTipText = pNode.ScreenTip;
            itm.Tag = pNode;
            itm.ImageKey = pNode.ImageKey;
            return itm;
        }

        /// <summary>
        /// Empties the list and shows one loading row until PopulateFolders replaces it. The row
        /// has no node in its Tag, so handlers that read Tag treat it as no selection.
        /// </summary>
        private void AddLoadingNode()
        {
            lvFiles.Items.Clear();
            ListViewItem itm = new ListViewItem(NODE_TEXT);
            itm.Name = VIRTUAL;
            itm.ImageKey = "icon_loading";

            // In high contrast the system text colour is used instead of blue so the row stays
            // readable.
            itm.ForeColor = SystemInformation.HighContrast ? SystemColors.WindowText : Color.Blue;
            lvFiles.Items.Add(itm);
        }

        #region Exposed Events
        /// <summary>
        /// Raised without a null check, so a handler must be attached before the dialog takes any
        /// user action.
        /// </summary>
        public event PublishViewEventHandler PublishViewEvent;
        public event PublishViewOKEventHandler PublishViewOKEvent;
        #endregion

        #region Public Functions
        /// <summary>
        /// Set the textbox values of Name and Description
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="desc">Description</param>
        public void SetTxt(string name, string desc)
        {
            txtName.Text = name;
            txtDescription.Text = desc;
        }

        /// <summary>
        /// Fills the system list and selects entry 0. With two or more entries, entry 0 is the
        /// select-system prompt and nothing loads until the user picks another; a single system is
        /// loaded right away with index 0.
        /// </summary>
        public void PopulateDataSources(List<string> dss)
        {
            cmbServer.Items.Clear();
            foreach (string ds in dss)
                cmbServer.Items.Add(ds);

            if (cmbServer.Items.Count == 0)
                return;

            // Setting the index here does not run ServerSelected, which reacts only to the combo
            // closing or losing focus.
            cmbServer.SelectedIndex = 0;
            //there is only one system configured. Auto-initialize the system folders...
            if (cmbServer.Items.Count == 1)
            {
                AddLoadingNode();
                PublishViewEventArgs args = new PublishViewEventArgs(0, PublishEventType.SelectDataSource);
                PublishViewEvent(this, args);
            }
            
        }

        /// <summary>
        /// Replaces the whole list, placeholder included, with one row per node in the given order.
        /// </summary>
        public void PopulateFolders(List<IPortalNode> nodes)
        {
            this.Cursor = Cursors.WaitCursor;
            lvFiles.Items.Clear();
            foreach (IPortalNode pNode in nodes)
            {
                ListViewItem itm = GetListViewItem(pNode);
                lvFiles.Items.Add(itm);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Node 0 configures the public folder button and node 1 the personal one; a missing node
        /// hides its button. With one node, only the public button shows.
        /// </summary>
        public void SetFolderProperties(List<IPortalNode> nodes)
        {
            CheckBox[] boxes = { ckPublicFolders, ckMyFolders };
            // The public root starts as the chosen one, with the same highlight that
            // ckPublicFolders_Click sets.
            ckPublicFolders.Checked = true;

            ckPublicFolders.BackColor = Color.FromArgb(192, 230, 255);

            for (int i = 0; i < boxes.Length; i++)
            {
                bool bValid = i < nodes.Count;
                boxes[i].Visible = bValid;
                if (bValid)
                {
                    boxes[i].Text = nodes[i].Description;
                    boxes[i].ImageKey = nodes[i].ImageKey;
                }
            }
        }
        /// <summary>
        /// If enabled is true the buttons and folder selections will be visible and enabled.
        /// </summary>
        /// <param name="enabled"></param>
        public void EnableControls(bool enabled)
        {
            ckMyFolders.Enabled = enabled;
            ckPublicFolders.Enabled = enabled;
            bnNewFolder.Enabled = m_AllowButtonEnable && enabled;
            bnRefresh.Enabled = m_AllowButtonEnable && enabled;
            // Up does not follow the enabled argument; it depends only on whether the path stack
            // is empty.
            SetUpButtonEnabled(); // setting up button according to m_LabelStack.Count
        }
        /// <summary>
        /// enable or diable buttons - used in new folder dialog to prevent other options
        /// </summary>
        public void AllowButtonEnable(bool enable)
        {
            // Takes effect at the next call that sets those buttons, not at once.
            m_AllowButtonEnable = enable;
        }
        /// <summary>
        /// This method will be called from PublishViewPresenter and PackageBroswerPresenter
        /// OnNodeSelectEvent. Previously, OK button was getting enable when enable parameter
        /// was true even if there was no selection in the filelist.
        /// </summary>
        /// <param name="enable"></param>
        public void EnableOk(bool enable)
        {
            // Open also needs exactly one selected row, whatever the caller passes.
            if (m_Type == DialogType.Open)
            {
                enable = (lvFiles.SelectedItems.Count == 1) && enable;
            }
            bnOK.Enabled = enable;
            if (enable)
            {
                new PreferencesManager().SetButtonPrimaryEnabled(bnOK);
                return;
            }
            new PreferencesManager().SetButtonPrimaryDisabled(bnOK);
        }
        /// <summary>
        /// Configures the dialog for one mode. m_Type is set first because everything below and the
        /// later Enable calls depend on it.
        /// </summary>
        public void SetProperties(ViewProperties properties)
        {
            m_Type = properties.Type;
            this.Text = properties.Text;

            bnCancel.AccessibleDescription = properties.AccDesc;
            bnCancel.AccessibleName = properties.AccName;
            bnOK.Text = properties.OKtext;
            bnOK.ImageKey = properties.OKImageKey;

            txtName.ReadOnly = properties.TxtNameReadOnly;
            txtDescription.ReadOnly = properties.TxtDescReadOnly;
            txtDescription.Text = properties.Desc;
            txtDescription.Visible = properties.DescVisible;
            lblDescription.Visible = properties.DescVisible;
            m_FilterType = properties.FilterType;
            // Only Publish takes a starting name; other modes fill the name from the selection.
            if (m_Type == DialogType.Publish)
                txtName.Text = properties.Name;

            // Multiple selection is allowed only for Upgrade, which sends every selected node.
            lvFiles.MultiSelect = m_Type == DialogType.Upgrade;
            // Hidden here; EnableLocalReference may show it afterwards for Publish.
            ckLocalReference.Visible = false;
        }

        public void EnableLocalReference(bool enable)
        {
            // Shown only for Publish, so it has to be called after SetProperties.
            ckLocalReference.Visible = (m_Type == DialogType.Publish) && enable;
        }

        public void EnableMakePublic(bool enable)
        {
            ckMakePublic.Visible = (m_Type == DialogType.Publish) && enable;
        }

        public void EnableDescription(bool enable)
        {
            txtDescription.Visible = enable;
            lblDescription.Visible = enable;
        }

        /// <summary>
        /// Turns a system index into a combo index, reversing GetCmbServerSelection: with one
        /// system it is 0, otherwise the prompt entry shifts it, so system 2 becomes entry 3. -1
        /// leaves the selection unchanged.
        /// </summary>
        public void SetServerIndex(int ix)
        {
            if (ix == -1)
                return;
            cmbServer.SelectedIndex = (cmbServer.Items.Count == 1) ? 0 : ix + 1;
        }

        #endregion

        private void ckMyFolders_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws flat outlines in place of the native borders. Each outline starts 2 pixels outside
        /// its control and is 3 pixels larger than it, so txtName at (135,262), 528 wide and 20
        /// high, gets a rectangle at (133,260) of 531 by 23.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(PenColor, 1.0f))
            {
                txtDescription.BorderStyle = BorderStyle.None;
                txtName.BorderStyle = BorderStyle.None;
                lvFiles.BorderStyle = BorderStyle.None;
                panel1.BorderStyle = BorderStyle.None;

                // The heights are set before drawing so that the outlines fit the boxes.
                txtDescription.Height = 20;
                txtName.Height = 20;
               
                // The description outline is drawn only when its box shows, so a hidden
                // description leaves no empty frame.
                if (txtDescription.Visible)
                    e.Graphics.DrawRectangle(p, txtDescription.Location.X - 2, txtDescription.Location.Y - 2, txtDescription.Width + 3, txtDescription.Height + 3);
                e.Graphics.DrawRectangle(p, txtName.Location.X - 2, txtName.Location.Y - 2, txtName.Width + 3, txtName.Height + 3);
                e.Graphics.DrawRectangle(p, lvFiles.Location.X - 2, lvFiles.Location.Y - 2, lvFiles.Width + 3, lvFiles.Height + 3);
                e.Graphics.DrawRectangle(p, panel1.Location.X - 2, panel1.Location.Y - 2, panel1.Width + 3, panel1.Height + 3);
                e.Graphics.DrawRectangle(p, cmbServer.Location.X - 2, cmbServer.Location.Y - 2, cmbServer.Width + 3, cmbServer.Height + 3);

            }
        }

        #region IOfficeForm Members

      

        /// <summary>
        /// The interface events forward straight to the form's own events, so subscribing through
        /// the interface is the same as subscribing to the form.
        /// </summary>
        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Shown
        {
           
            add
            {
                this.Shown += value;
            }
            remove
            {
                this.Shown -= value;
            }
        }

        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Load
        {
        
            add
            {
                this.Load += value;
            }
            remove
            {
                this.Load -= value;
            }
        }

        event FormClosedEventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.FormClosed
        {
          
            add
            {
                this.FormClosed += value;
            }
            remove
            {
                this.FormClosed -= value;
            }
        }

        #endregion

        #region IOfficeUserControl Members

        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
        {
            add
            {
                this.VisibleChanged += value;
            }
            remove
            {
                this.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// Reports the form's own visibility.
        /// </summary>
        bool Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.Visible
        {
            get
            {
                return this.Visible;
            }
        }

        #endregion

        /// <summary>
        /// OK and Cancel switch between the hover and resting looks of their button styles as the
        /// mouse enters and leaves.
        /// </summary>
        private void bnOK_MouseEnter(object sender, EventArgs e)
        {
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.ButtonPrimaryHover((Button)sender);                
        }

        private void bnOK_MouseLeave(object sender, EventArgs e)
        {
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.ButtonPrimaryRegular((Button)sender);
        }

        private void bnCancel_MouseEnter(object sender, EventArgs e)
        {
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.ButtonStandardHover((Button)sender);
        }

        private void bnCancel_MouseLeave(object sender, EventArgs e)
        {
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.ButtonStandardRegular((Button)sender);        
        }
      
    }
}
