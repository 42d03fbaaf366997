/*
 * Hosts a two-tab action pane, with a portal tab and a management tab, plus three action links
 * (search, import, run report) and a help drop-down menu. The constructor builds the designer
 * controls, puts one content control in each tab page, sets localized text and images, loads the
 * portal tab, and attaches the pane to the preferences manager. On a tab switch, UpdateUI looks at
 * the tree node selected in the active tab and enables only the links that fit it. The link
 * handlers read that same selection again and hand the work to the engine's UI manager. All of
 * these paths share one search-form reference, and they close it through CloseSearchForm before
 * acting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.CommonUI.ActionPane
{
    /// <summary>
    /// Implements IOfficeUserControl through explicit members that forward visibility and the
    /// VisibleChanged event to the underlying Control, so a host using the interface sees this
    /// control's own state.
    /// </summary>
    public class ucActionPane : UserControl, IOfficeUserControl
    {
        #region access methods
        /// <summary>
        /// Manage and Portal return the content controls built in the constructor, not the designer
        /// TabPage fields tabManage and tabPortal with the same names.
        /// </summary>
        public tabManage Manage { get { return m_Manage; } }
        public tabPortal Portal { get { return m_Portal; } }

        /// <summary>
        /// Adding or removing a handler through the interface subscribes it directly to
        /// Control.VisibleChanged, so no separate event state is kept here.
        /// </summary>
        event System.EventHandler IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }
        bool IOfficeUserControl.Visible { get { return this.Visible; } }
        #endregion

        #region windows designer controls/methods
        private System.Windows.Forms.TabControl tabActionsPane;
        private System.ComponentModel.IContainer components;
        private tabManage m_Manage;
        private tabPortal m_Portal;
        /// <summary>
        /// Inside this class the bare names tabPortal and tabManage in member access refer to these
        /// TabPage fields; tab checks compare their Name values against the selected page's Name.
        /// </summary>
        private System.Windows.Forms.TabPage tabPortal;
        private System.Windows.Forms.TabPage tabManage;
        private System.Windows.Forms.Label lbWelcome;
        private System.Windows.Forms.PictureBox imgImport;
        private System.Windows.Forms.PictureBox imgRunReport;
        private System.Windows.Forms.LinkLabel linkRunReport;
        private System.Windows.Forms.LinkLabel linkImport;
        private System.Windows.Forms.ImageList imageTabIcons;
        private System.Windows.Forms.ContextMenu menuDropDown;
        private System.Windows.Forms.MenuItem mnuHelp;
        private System.Windows.Forms.LinkLabel linkSearch;
        private System.Windows.Forms.PictureBox imgSearch;
        private System.Windows.Forms.MenuItem mnuAbout;
        private System.Windows.Forms.Button bnHelp;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.MenuItem mnuURL;
        private System.Windows.Forms.ToolTip toolTipHelpMenu;
        /// <summary>
        /// A read-only, borderless TextBox with zero width and tab index 0; SetPreferences gives it
        /// the welcome text as its accessible name.
        /// </summary>
        private System.Windows.Forms.TextBox tbWelcome;
        #endregion

        /// <summary>
        /// Holds the latest search form opened from linkSearch; each search click replaces it, and
        /// CloseSearchForm closes and disposes it.
        /// </summary>
        private fmSearch m_fmSearch;
        /// <summary>
        /// Link colour that linkSearch had after InitializeComponent, passed later to SetLinkColor
        /// in SetPreferences.
        /// </summary>
        private System.Drawing.Color m_LinkColor;

        /// <summary>
        /// InitializeComponent must run first, because every later line uses the designer controls
        /// it creates.
        /// </summary>
        public ucActionPane()
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            //Initialize the UserControl
            InitializeComponent();

            // Each tab content control receives this pane at construction and is then docked to
            // fill its TabPage.
            m_Manage = new tabManage(this);
            m_Portal = new tabPortal(this);

            this.tabPortal.Controls.Add(m_Portal);
            m_Portal.Dock = DockStyle.Fill;
            this.tabManage.Controls.Add(m_Manage);
            m_Manage.Dock = DockStyle.Fill;

            //intialize controls
            this.Text = DALBENOR.Utility.Resource.getMessage("MSG_AP_BRINOVO");
            lbWelcome.Text = DALBENOR.Utility.Resource.getMessage("MSG_AP_BRINOVO");
            //local tooltip for tabs
            tabPortal.ToolTipText = String.Format("{0}: {1}",
                                                  tabPortal.ToolTipText,
                                                  DALBENOR.Utility.Resource.getMessage("MSG_PORTALTAB_TOOLTIP1"));
            tabManage.ToolTipText = String.Format("{0}: {1}",
                                                  tabManage.ToolTipText,
                                                  DALBENOR.Utility.Resource.getMessage("MSG_MANAGETAB_TOOLTIP1"));

            linkSearch.Text = DALBENOR.Utility.Resource.getMessage("MSG_PORTALTAB_SEARCH");
            linkRunReport.Text = DALBENOR.Utility.Resource.getMessage("MSG_PORTALTAB_VIEW_REPORT");
            linkImport.Text = DALBENOR.Utility.Resource.getMessage("MSG_PORTALTAB_IMPORT_CONTENT");
            imgImport.Image = DALBENOR.Utility.Resource.getImage("action_import_content");
            imgRunReport.Image = DALBENOR.Utility.Resource.getImage("action_view_report");
            mnuAbout.Text = DALBENOR.Utility.Resource.getMessage("MSG_ABOUT");

            m_Portal.tabPortal_Load();

            toolTipHelpMenu.SetToolTip(bnHelp, DALBENOR.Utility.Resource.getMessage("MSG_DALBENOR_HELP_MENU"));

            // Read before AttachControl below, so it holds the designer value rather than any
            // colour applied by preferences.
            m_LinkColor = linkSearch.LinkColor;

            // The pane stays hidden while it is attached to the preferences manager and becomes
            // visible only after that call returns.
            this.Visible = false;

            //Attach this instance to our Preferences Manager and Apply the current preferences
            PreferencesManager.AttachControl(this);

            this.Visible = true;

            oLog.Exit();
        }

        /// <summary>
        /// Disposes the components container, which owns the image list and the tooltip created
        /// with it; the base call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) // override dispose so you can clean up component list
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucActionPane));
            this.tabActionsPane = new System.Windows.Forms.TabControl();
            this.tabPortal = new System.Windows.Forms.TabPage();
            this.tabManage = new System.Windows.Forms.TabPage();
            this.imageTabIcons = new System.Windows.Forms.ImageList(this.components);
            this.lbWelcome = new System.Windows.Forms.Label();
            this.linkRunReport = new System.Windows.Forms.LinkLabel();
            this.linkImport = new System.Windows.Forms.LinkLabel();
            this.menuDropDown = new System.Windows.Forms.ContextMenu();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.mnuURL = new System.Windows.Forms.MenuItem();
            this.mnuAbout = new System.Windows.Forms.MenuItem();
            this.linkSearch = new System.Windows.Forms.LinkLabel();
            this.bnHelp = new System.Windows.Forms.Button();
            this.imgSearch = new System.Windows.Forms.PictureBox();
            this.imgImport = new System.Windows.Forms.PictureBox();
            this.imgRunReport = new System.Windows.Forms.PictureBox();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.toolTipHelpMenu = new System.Windows.Forms.ToolTip(this.components);
            this.tbWelcome = new System.Windows.Forms.TextBox();
            this.tabActionsPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRunReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // tabActionsPane
            // 
            this.tabActionsPane.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabActionsPane.Controls.Add(this.tabPortal);
            this.tabActionsPane.Controls.Add(this.tabManage);
            this.tabActionsPane.ImageList = this.imageTabIcons;
            this.tabActionsPane.Location = new System.Drawing.Point(9, 35);
            this.tabActionsPane.Name = "tabActionsPane";
            this.tabActionsPane.SelectedIndex = 0;
            this.tabActionsPane.ShowToolTips = true;
            this.tabActionsPane.Size = new System.Drawing.Size(264, 383);
            this.tabActionsPane.TabIndex = 2;
            this.tabActionsPane.SelectedIndexChanged += new System.EventHandler(this.tabActionsPane_SelectedIndexChanged);
            // 
            // tabPortal
            // 
            this.tabPortal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPortal.ImageKey = "action_browse_content.png";
            this.tabPortal.Location = new System.Drawing.Point(4, 23);
            this.tabPortal.Name = "tabPortal";
            this.tabPortal.Size = new System.Drawing.Size(256, 356);
            this.tabPortal.TabIndex = 0;
            this.tabPortal.UseVisualStyleBackColor = true;
            // 
            // tabManage
            // 
            this.tabManage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabManage.ImageKey = "action_manage_data.png";
            this.tabManage.Location = new System.Drawing.Point(4, 23);
            this.tabManage.Name = "tabManage";
            this.tabManage.Size = new System.Drawing.Size(256, 356);
            this.tabManage.TabIndex = 1;
            this.tabManage.UseVisualStyleBackColor = true;
            // 
            // imageTabIcons
            // 
            this.imageTabIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageTabIcons.ImageStream")));
            this.imageTabIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageTabIcons.Images.SetKeyName(0, "ICO_SEARCH.png");
            this.imageTabIcons.Images.SetKeyName(1, "action_manage_data.png");
            this.imageTabIcons.Images.SetKeyName(2, "action_browse_content.png");
            // 
            // lbWelcome
            // 
            this.lbWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbWelcome.AutoEllipsis = true;
            this.lbWelcome.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbWelcome.Location = new System.Drawing.Point(9, 8);
            this.lbWelcome.Name = "lbWelcome";
            this.lbWelcome.Size = new System.Drawing.Size(247, 23);
            this.lbWelcome.TabIndex = 38;
            this.lbWelcome.Text = "APP_NAME";
            // 
            // linkRunReport
            // 
            this.linkRunReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkRunReport.AutoEllipsis = true;
            this.linkRunReport.AutoSize = true;
            this.linkRunReport.Enabled = false;
            this.linkRunReport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkRunReport.Location = new System.Drawing.Point(31, 486);
            this.linkRunReport.Name = "linkRunReport";
            this.linkRunReport.Size = new System.Drawing.Size(75, 13);
            this.linkRunReport.TabIndex = 7;
            this.linkRunReport.TabStop = true;
            this.linkRunReport.Text = "linkRunReport";
            this.linkRunReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRunReport_LinkClicked);
            // 
            // linkImport
            // 
            this.linkImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkImport.AutoEllipsis = true;
            this.linkImport.AutoSize = true;
            this.linkImport.Enabled = false;
            this.linkImport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkImport.Location = new System.Drawing.Point(30, 461);
            this.linkImport.Name = "linkImport";
            this.linkImport.Size = new System.Drawing.Size(52, 13);
            this.linkImport.TabIndex = 6;
            this.linkImport.TabStop = true;
            this.linkImport.Text = "linkImport";
            this.linkImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkImport_LinkClicked);
            // 
            // menuDropDown
            // 
            this.menuDropDown.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuHelp,
            this.mnuURL,
            this.mnuAbout});
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = 0;
            this.mnuHelp.Text = "mnuHelp";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuURL
            // 
            this.mnuURL.Index = 1;
            this.mnuURL.Text = "mnuURL";
            this.mnuURL.Click += new System.EventHandler(this.mnuURL_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Index = 2;
            this.mnuAbout.Text = "mnuAbout";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // linkSearch
            // 
            this.linkSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkSearch.AutoEllipsis = true;
            this.linkSearch.AutoSize = true;
            this.linkSearch.Enabled = false;
            this.linkSearch.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkSearch.Location = new System.Drawing.Point(30, 436);
            this.linkSearch.Name = "linkSearch";
            this.linkSearch.Size = new System.Drawing.Size(57, 13);
            this.linkSearch.TabIndex = 6;
            this.linkSearch.TabStop = true;
            this.linkSearch.Text = "linkSearch";
            this.linkSearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSearch_LinkClicked);
            // 
            // bnHelp
            // 
            this.bnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnHelp.FlatAppearance.BorderSize = 0;
            this.bnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnHelp.Image = ((System.Drawing.Image)(resources.GetObject("bnHelp.Image")));
            this.bnHelp.Location = new System.Drawing.Point(260, 7);
            this.bnHelp.Name = "bnHelp";
            this.bnHelp.Size = new System.Drawing.Size(16, 20);
            this.bnHelp.TabIndex = 1;
            this.bnHelp.UseVisualStyleBackColor = true;
            this.bnHelp.Click += new System.EventHandler(this.bnHelp_Click);
            this.bnHelp.MouseHover += new System.EventHandler(this.bnHelp_MouseEnter);
            // 
            // imgSearch
            // 
            this.imgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgSearch.Enabled = false;
            this.imgSearch.Image = ((System.Drawing.Image)(resources.GetObject("imgSearch.Image")));
            this.imgSearch.Location = new System.Drawing.Point(9, 434);
            this.imgSearch.Name = "imgSearch";
            this.imgSearch.Size = new System.Drawing.Size(16, 16);
            this.imgSearch.TabIndex = 9;
            this.imgSearch.TabStop = false;
            // 
            // imgImport
            // 
            this.imgImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgImport.Enabled = false;
            this.imgImport.Image = ((System.Drawing.Image)(resources.GetObject("imgImport.Image")));
            this.imgImport.Location = new System.Drawing.Point(9, 459);
            this.imgImport.Name = "imgImport";
            this.imgImport.Size = new System.Drawing.Size(16, 16);
            this.imgImport.TabIndex = 9;
            this.imgImport.TabStop = false;
            // 
            // imgRunReport
            // 
            this.imgRunReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgRunReport.Enabled = false;
            this.imgRunReport.Image = ((System.Drawing.Image)(resources.GetObject("imgRunReport.Image")));
            this.imgRunReport.Location = new System.Drawing.Point(9, 484);
            this.imgRunReport.Name = "imgRunReport";
            this.imgRunReport.Size = new System.Drawing.Size(16, 16);
            this.imgRunReport.TabIndex = 8;
            this.imgRunReport.TabStop = false;
            // 
            // picHelp
            // 
            this.picHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.Location = new System.Drawing.Point(243, 10);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(16, 16);
            this.picHelp.TabIndex = 21;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.bnHelp_Click);
            // 
            // toolTipHelpMenu
            // 
            this.toolTipHelpMenu.ShowAlways = true;
            // 
            // tbWelcome
            // 
            this.tbWelcome.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tbWelcome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbWelcome.Location = new System.Drawing.Point(9, 5);
            this.tbWelcome.Name = "tbWelcome";
            this.tbWelcome.ReadOnly = true;
            this.tbWelcome.Size = new System.Drawing.Size(0, 13);
            this.tbWelcome.TabIndex = 0;
            // 
            // ucActionPane
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.tbWelcome);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.bnHelp);
            this.Controls.Add(this.imgSearch);
            this.Controls.Add(this.imgImport);
            this.Controls.Add(this.linkSearch);
            this.Controls.Add(this.linkImport);
            this.Controls.Add(this.imgRunReport);
            this.Controls.Add(this.linkRunReport);
            this.Controls.Add(this.lbWelcome);
            this.Controls.Add(this.tabActionsPane);
            this.Name = "ucActionPane";
            this.Size = new System.Drawing.Size(282, 516);
            this.tabActionsPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRunReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Hides Control.ResumeLayout with a method that only forwards to the base; a call made
        /// through a Control-typed reference goes straight to the base method.
        /// </summary>
        public new void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        #region IUserControl Members

        /// <summary>
        /// Applies the given PreferencesManager's button image colour, back and fore colours, link
        /// colours, tab fonts and accessibility settings to this pane's controls.
        /// </summary>
        public void SetPreferences(Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
        {
            //Set Button Images
            pm.SetImageColor(PreferencesManager.ColorSelector.Active,
                new Button[] { bnHelp });

            //Set Background Colours
            pm.SetBackColor(PreferencesManager.ColorSelector.Active,
                new Control[] { picHelp, lbWelcome, this });

            //Set Text Colours
            pm.SetForeColor(PreferencesManager.ColorSelector.Normal,
                new Control[] { lbWelcome, linkImport, linkRunReport, linkSearch });

            //set accessible names for links
            pm.SetLinkLabelAccessibleName(new Control[] { linkImport, linkRunReport, linkSearch });
            //set link colors because active link color is different in prirevia and Excel
            pm.SetLinkColor(SystemColors.WindowText,
                           m_LinkColor,
                           new LinkLabel[] { linkSearch, linkImport, linkRunReport });

            //Set Font
            pm.SetFont(PreferencesManager.FontSelector.Font,
                new Control[] { this.tabPortal, this.tabManage });

            //set context menu accessible names             
            pm.SetAccessibleName(bnHelp, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_HLP_HELP_MENU"));
            // lbWelcome.Text is already localized here, because the constructor sets it before
            // attaching to the preferences manager.
            pm.SetAccessibleName(tbWelcome, lbWelcome.Text);
            pm.SetAccessibleRole(tbWelcome);
        }
        #endregion

        /// <summary>
        /// The first time the management tab is selected, its empty report panel receives the
        /// ReportViewer shared from ReportMgr; once the panel has a control, later selections skip
        /// the add. The handler then refreshes link state, and any failure goes to DoErrorMessage.
        /// </summary>
        private void tabActionsPane_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                if (tabActionsPane.TabPages[tabActionsPane.SelectedIndex].Name == tabManage.Name && m_Manage.pnlReports.Controls.Count == 0)
                {
                    m_Manage.pnlReports.Controls.Add(Engine.Service.UIManager.ReportMgr.ReportViewer);
                    Engine.Service.UIManager.ReportMgr.ReportViewer.Dock = DockStyle.Fill;
                }
                // Runs after the viewer is hosted, so ReportMgr.ActiveTree is read with the
                // management tab fully set up.
                UpdateUI();
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }

            oLog.Exit();
        }

        /// <summary>
        /// Import acts only on the portal tab, and only when the selected node carries a
        /// PortalNode; true asks for the import wizard to be shown.
        /// </summary>
        private void linkImport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (tabActionsPane.TabPages[tabActionsPane.SelectedIndex].Name == tabPortal.Name)
                {
                    TreeNode nNode = m_Portal.treePortals.SelectedNode;
                    if ((nNode != null) && (nNode.Tag is PortalNode))
                    {
                        ImportReport(nNode.Tag as PortalNode, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Selects a PortalNode on the portal tab or a Report on the management tab and passes it
        /// to the matching DoRunReport overload; a node with any other Tag, or no selection, does
        /// nothing.
        /// </summary>
        private void linkRunReport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string strTabName = tabActionsPane.TabPages[tabActionsPane.SelectedIndex].Name;
                if (strTabName == tabPortal.Name)
                {
                    TreeNode nNode;
                    nNode = m_Portal.treePortals.SelectedNode;
                    if ((nNode != null) && (nNode.Tag is PortalNode))
                    {
                        Engine.Service.UIManager.DoRunReport(nNode.Tag as PortalNode);
                    }
                }
                else if (strTabName == tabManage.Name && Engine.Service.UIManager.ReportMgr.ActiveTree != null)
                {
                    // On the management tab the selection comes from ReportMgr.ActiveTree rather
                    // than from a tree in this pane; the branch above is entered only when that
                    // tree exists.
                    TreeNode nNode = Engine.Service.UIManager.ReportMgr.ActiveTree.SelectedNode;
                    if ((nNode != null) && (nNode.Tag is Report))
                    {
                        Engine.Service.UIManager.DoRunReport(nNode.Tag as Report);
                    }
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Search works only on the portal tab: any open search form is closed first, then a new
        /// one is started for the selected PortalNode.
        /// </summary>
        private void linkSearch_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                CloseSearchForm();
                string strTabName = tabActionsPane.TabPages[tabActionsPane.SelectedIndex].Name;
                if (strTabName == tabPortal.Name)
                {
                    TreeNode nNode = m_Portal.treePortals.SelectedNode;
                    if ((nNode != null) && (nNode.Tag is PortalNode))
                    {
                        PortalNode pNode = nNode.Tag as PortalNode;
                        m_fmSearch = new fmSearch();
                        m_fmSearch.Initialize(this, pNode);
                        // Show (not ShowDialog) opens the form non-modally, owned by the office
                        // window, so the pane stays usable while it is open.
                        m_fmSearch.Show(Engine.Service.OfficeManager.GetOfficeWindow());
                    }
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }

            oLog.Exit();
        }


        /// <summary>
        /// Recomputes the enabled state of the three links, starting each flag at false. On the
        /// portal tab, a report node with execute permission can run unless it is a dashboard, and
        /// with read plus execute or traverse permission it can be imported. For example, a report
        /// with Read and Traverse but no Execute can be imported but not run. On the management
        /// tab, a runnable Report that is not a parent report can run, and import stays false.
        /// </summary>
        public void UpdateUI()
        {
            // Every refresh closes the open search form, so a tab switch that calls this also
            // dismisses the search.
            CloseSearchForm();
            string strActiveTabname = tabActionsPane.TabPages[tabActionsPane.SelectedIndex].Name;
            bool bImport = false;
            bool bRun = false;
            bool bSearch = false;
            string strDatasourceURL = string.Empty;

            if (strActiveTabname == tabPortal.Name)
            {
                TreeNode nNode = m_Portal.treePortals.SelectedNode;
                if ((nNode != null) && (nNode.Tag is PortalNode))
                {
                    PortalNode pNode = nNode.Tag as PortalNode;
                    if (pNode.IsReport())
                    {
                        if (pNode.HasExecutePermission)
                        {
                            bRun = !pNode.IsDashboard();
                        }
                        if (pNode.HasReadPermission && (pNode.HasExecutePermission || pNode.HasTraversePermission))
                        {
                            bImport = true;
                        }
                    }
                    // Search depends only on the node being a container, whatever its permissions
                    // or report status.
                    bSearch = pNode.IsContainer();
                    strDatasourceURL = pNode.DataSourceURL;
                }
            }
            else if (strActiveTabname == tabManage.Name && Engine.Service.UIManager.ReportMgr.ActiveTree != null)
            {
                TreeNode nNode = Engine.Service.UIManager.ReportMgr.ActiveTree.SelectedNode;
                if ((nNode != null) && (nNode.Tag is Report))
                {
                    Report rNode = nNode.Tag as Report;
                    if (rNode.IsRunnable)
                    {
                        bRun = !(nNode.Tag as Report).IsParentReport;
                    }
                    bImport = false;
                    strDatasourceURL = rNode.DataSourceURL;
                }
            }

            imgImport.Enabled = bImport;
            linkImport.Enabled = bImport;
            imgRunReport.Enabled = bRun;
            linkRunReport.Enabled = bRun;
            // bSearch is set true only in the portal branch that also sets strDatasourceURL, so
            // the lookup below never gets the empty starting value; when no container is selected,
            // no data source lookup is made.
            if (bSearch)
            {
                // Even for a container, search stays disabled unless the node's data source
                // reports a version greater than or equal to "8.3".
                bool bVersionOK = Service.Instance.CommManager.GetDatasource(null, strDatasourceURL).IsVersionGreaterEqual("8.3");
                imgSearch.Enabled = bVersionOK;
                linkSearch.Enabled = bVersionOK;
            }
            else
            {
                imgSearch.Enabled = false;
                linkSearch.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the search form, then has the UI manager import the portal node. A CAMException
        /// is only logged, an ApplicationException goes to DoErrorMessage, and any other exception
        /// shows the localized import-failed message and is logged.
        /// </summary>
        public void ImportReport(PortalNode pNode, bool bShowImportWizard)
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                CloseSearchForm();
                Engine.Service.UIManager.DoImportReport(null, pNode, bShowImportWizard);
            }
            catch (CAMException camx)
            {
                Prirevia.Office.Framework.Log.LogException(camx);
            }
            catch (ApplicationException appx)
            {
                Service.Instance.UIManager.DoErrorMessage(appx);
            }
            catch (Exception ex)
            {
                string strErrMessage = DALBENOR.Utility.Resource.getMessage("ERR_IMPORT_REPORT_FAILED");
                // The message box icon is looked up from the message text itself through GetIcon.
                Service.Instance.UIManager.DoMessage(strErrMessage, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strErrMessage));
                Prirevia.Office.Framework.Log.LogException(ex);
            }

            oLog.Exit();
        }

        /// <summary>
        /// Does nothing when no search form has been opened; otherwise closes the held form and
        /// then disposes it.
        /// </summary>
        public void CloseSearchForm()
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            if (m_fmSearch != null)
            {
                m_fmSearch.Close();
                m_fmSearch.Dispose();
            }

            oLog.Exit();
        }
        #region "help menu"
        /// <summary>
        /// Handles clicks on both bnHelp and picHelp and refreshes the menu texts each time. An
        /// empty help title disables the help item and shows a not-found message in its place. The
        /// menu opens below the button, at y equal to the button's height.
        /// </summary>
        private void bnHelp_Click(object sender, EventArgs e)
        {
            this.mnuHelp.Text = Service.Instance.PluginManager.GetHelpTitle("DALBENOR");
            this.mnuURL.Text = Prirevia.Office.Framework.Resource.getMessage("MSG_ABOUT_URL");
            if (this.mnuHelp.Text.Length == 0)
            {
                this.mnuHelp.Enabled = false;
                this.mnuHelp.Text = DALBENOR.Utility.Resource.getMessage("ERR_HELP_FILE_NOT_FOUND");
            }
            else
            {
                this.mnuHelp.Enabled = true;
            }
            System.Drawing.Point popupPoint = new System.Drawing.Point(0, this.bnHelp.Height);
            menuDropDown.Show(this.bnHelp, popupPoint);
        }

        private void mnuHelp_Click(object sender, EventArgs e)
        {
            // Returns before logging when the item was disabled because no help title was found.
            if (!this.mnuHelp.Enabled)
                return;

            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                Service.Instance.PluginManager.ShowHelp("DALBENOR");
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }

            oLog.Exit();
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                // The version shown in the About box is the file version of the assembly
                // containing this code; the icon is passed as null.
                string strVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
                System.Drawing.Icon oAboutImage = null;

                Service.Instance.UIManager.ShowAbout(DALBENOR.Utility.Resource.getMessage("MSG_DALBENOR_ABOUT"),
                                                     DALBENOR.Utility.Resource.getMessage("MSG_AP_BRINOVO_ABOUT"),
                                                     strVersion, DALBENOR.Utility.Resource.getMessage("MSG_DALBENOR_ABOUT_COPYRIGHT"),
                                                     oAboutImage);
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }

            oLog.Exit();
        }

        private void mnuURL_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the URL returned by the plugin manager to the shell's
                // default handler; a failure is reported through DoErrorMessage.
                System.Diagnostics.Process.Start(Service.Instance.PluginManager.GetIBMurl());
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Prirevia.Office.Framework.ILogEntry oLog = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            try
            {
                Service.Instance.PluginManager.ShowHelp("DALBENOR");
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }

            oLog.Exit();
        }

        /// <summary>
        /// Wired to MouseHover; on each hover it clears the tooltip and sets the localized
        /// help-menu text on bnHelp again.
        /// </summary>
        private void bnHelp_MouseEnter(object sender, EventArgs e)
        {
            toolTipHelpMenu.RemoveAll();
            toolTipHelpMenu.SetToolTip(bnHelp, DALBENOR.Utility.Resource.getMessage("MSG_DALBENOR_HELP_MENU"));
        }
    }
}
