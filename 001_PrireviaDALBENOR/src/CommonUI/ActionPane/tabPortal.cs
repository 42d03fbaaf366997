/*
 * Shows a task-pane tree of the data sources whose DataSourceType is "BIServer", lets the user
 * browse their portal folders and reports, and brings a report into the host Office document by
 * double-click, context menu or drag and drop. Each root node carries its IDataSource in Tag and
 * each lower node a PortalNode. Folders load lazily: a placeholder child named VIRTUAL_LOADING
 * marks a branch as unloaded, BeforeExpand asks the report store for its children asynchronously,
 * and LoadTree_Callback swaps the placeholder for real nodes. The tab must be constructed and then
 * have tabPortal_Load called, which subscribes to the shared data source manager and fills the
 * tree; Dispose unsubscribes.
 */
namespace Prirevia.DALBENOR.CommonUI.ActionPane
{
    using Prirevia.DALBENOR.CommonUI.BusinessCard;
    using static Prirevia.DALBENOR.Engine.Service;
    using Prirevia.DALBENOR.Utility;
    using Prirevia.DALBENOR.Utility.Configuration;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.DataSource;
    using Prirevia.Office.Framework.DataSource.Taldevio;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.Office.Framework.PowerPoint;
    using Prirevia.Office.Framework.Threading;
    using Prirevia.Office.Framework.UI;
    using Prirevia.Office.Framework.UI.Forms;
    using Prirevia.Office.Framework.UI.WinAPI;
    using BrinoVo.Datasource;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Word = Prirevia.Office.Framework.Word;
    using Excel = Prirevia.Office.Framework.Excel;
    using PowerPoint = Prirevia.Office.Framework.PowerPoint;
    using MenuItem = System.Windows.Forms.MenuItem;
    using Label = System.Windows.Forms.Label;
    using Point = System.Drawing.Point;
    using Resource = Prirevia.DALBENOR.Utility.Resource;

    /// <summary>
    /// Task-pane tab for the portal tree. It keeps the owning action pane so it can import reports
    /// and refresh the pane's UI.
    /// </summary>
    public class tabPortal : UserControl, IOfficeUserControl
    {
        /// <summary>
        /// Owning pane. Imports from the context menu, double-click and drag-and-drop all go
        /// through its ImportReport, and selection changes call its UpdateUI.
        /// </summary>
        private ucActionPane m_ActionsPane;
        private const string ROOT_FOLDER_PATH = "/";
        /// <summary>
        /// Declared as TreeView, but InitializeComponent creates a BusinessCardTreeView. The casts
        /// in the constructor, ShowCard and CancelCard depend on that.
        /// </summary>
        public TreeView treePortals;
        private ContextMenu menuReport;
        private MenuItem menuImportReport;
        private MenuItem menuRunReport;
        private MenuItem menuShowReportCard;
        private ContextMenu menuProvider;
        private MenuItem menuLogout;
        private MenuItem menuItem3;
        private MenuItem menuRefresh;
        private ContextMenu menuFolder;
        private MenuItem menuRefreshFolder;
        private Label lbTabName;
        private MenuItem menuRunFolder;
        private MenuItem menuRunDatasource;
        /// <summary>
        /// Holds a resource key until the constructor replaces it with the localized text.
        /// AddVirtualNode uses it as the visible label of the loading placeholder.
        /// </summary>
        private readonly string NODE_TEXT = "MSG_PORTALTAB_LOADING";
        /// <summary>
        /// Only data sources whose DataSourceType equals this string get a root node, both on full
        /// load and when one is added later.
        /// </summary>
        private readonly string BISERVER = "BIServer";
        private MenuItem menuLogin;
        // Drag and drop
        private bool m_Dragging;
        /// <summary>
        /// Portal node being dragged. PerformDragOperation sets it and tabPortal_MouseUp clears it
        /// once the drop is handled.
        /// </summary>
        private Prirevia.Office.Framework.DataSource.PortalNode m_DragData = null;
        /// <summary>
        /// Cursor chosen per object class when a drag starts. MouseMove reapplies it on every move
        /// so the cursor stays in place while the pointer is over other windows.
        /// </summary>
        private Cursor m_DragCursor;
        /// <summary>
        /// Set again on each mouse move during a drag. MouseUp imports only when the last move
        /// found a usable target in the host application.
        /// </summary>
        private bool m_DropValid;


        /// <summary>
        /// Builds the controls and localizes every menu text and the title label. It does not touch
        /// the data source manager; the tree stays empty until tabPortal_Load runs.
        /// </summary>
        public tabPortal(ucActionPane pane)
        {
            NODE_TEXT = Resource.getMessage("MSG_PORTALTAB_LOADING");
            m_ActionsPane = pane;
            InitializeComponent();
            treePortals.ImageList = PortalTreeImages.IconImageList;

            menuImportReport.Text = Resource.getMessage("MSG_PORTALTAB_IMPORT_CONTENT");
            menuShowReportCard.Text = Resource.getMessage("MSG_PORTALTAB_SHOW_CARD");
            menuRunReport.Text = Resource.getMessage("MSG_PORTALTAB_VIEW_REPORT");
            menuRunFolder.Text = Resource.getMessage("MSG_PORTALTAB_RUN_FOLDER");
            menuRunDatasource.Text = Resource.getMessage("MSG_PORTALTAB_RUN_DATASOURCE");
            menuLogin.Text = Resource.getMessage("MSG_LOGON_LOGON");
            menuLogout.Text = Resource.getMessage("MSG_LOGON_LOGOFF");
            menuRefresh.Text = Resource.getMessage("MSG_PORTALTAB_REFRESH");
            menuRefreshFolder.Text = Resource.getMessage("MSG_FOLDER_REFRESH");
            lbTabName.Text = Resource.getMessage("MSG_PORTALTAB_TITLE");

            (treePortals as BusinessCardTreeView).Initialize(new BusinessCardTreeView.NodeHasBusinessCardDelegate(IsReport),  new BusinessCardTreeView.GetFeedContextDelegate(GetFeedContext));
            // Registers the tab with the preferences manager, which applies colours and fonts
            // through SetPreferences.
            PreferencesManager.AttachControl(this);
        }

        protected override void Dispose(bool disposing)
        {
            // The manager outlives this tab: a disposed tab must not get its events.
            if (disposing)
            {
                // These handlers are the ones added in tabPortal_Load. Removing them with new
                // delegate instances works because delegates compare equal when they share target
                // and method.
                IDataSourceManager mgrDataSource = Service.Instance.CommManager;
                mgrDataSource.Refresh -= new EventHandler(commManager_Refresh);
                mgrDataSource.AddDataSource -= new EventHandler<AddDataSourceEventArgs>(commManager_AddDataSource);
                mgrDataSource.OnLogOff -= new EventHandler(commManager_OnLogOff);
            }
            base.Dispose(disposing);
        }

        #region IOfficeUserControl Members
        /// <summary>
        /// Applies the accessible name, the window background to the tab and its title label, the
        /// Office control text colour to the label, and the task-pane font to the tree.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetAccessibleName(treePortals, Resource.getMessage("MSG_PORTALTAB_TITLE_DETAIL"), null);

            Color background = SystemColors.Window;

            pm.SetBackColor(SystemColors.Window, background, this);

            pm.SetBackColor(SystemColors.Window, background, lbTabName);
            pm.SetForeColor(PreferencesManager.ColorSelector.OfficeControlText, lbTabName);
            pm.SetFont(PreferencesManager.FontSelector.OfficeTaskPane, treePortals);
        }
        #endregion

        #region Load

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tabPortal));
            this.treePortals = new Prirevia.DALBENOR.CommonUI.BusinessCard.BusinessCardTreeView();
            this.menuReport = new System.Windows.Forms.ContextMenu();
            this.menuRunReport = new System.Windows.Forms.MenuItem();
            this.menuImportReport = new System.Windows.Forms.MenuItem();
            this.menuShowReportCard = new System.Windows.Forms.MenuItem();
            this.menuProvider = new System.Windows.Forms.ContextMenu();
            this.menuLogin = new System.Windows.Forms.MenuItem();
            this.menuLogout = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuRefresh = new System.Windows.Forms.MenuItem();
            this.menuRunDatasource = new System.Windows.Forms.MenuItem();
            this.menuFolder = new System.Windows.Forms.ContextMenu();
            this.menuRefreshFolder = new System.Windows.Forms.MenuItem();
            this.menuRunFolder = new System.Windows.Forms.MenuItem();
            this.lbTabName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // treePortals
            // 
            this.treePortals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treePortals.Font = new System.Drawing.Font("Arial Unicode MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treePortals.HideSelection = false;
            this.treePortals.Location = new System.Drawing.Point(4, 27);
            this.treePortals.Name = "treePortals";
            this.treePortals.ShowNodeToolTips = true;
            this.treePortals.Size = new System.Drawing.Size(257, 317);
            this.treePortals.TabIndex = 0;
            this.treePortals.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treePortals_BeforeExpand);
            this.treePortals.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treePortals_ItemDrag);
            this.treePortals.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treePortals_AfterSelect);
            this.treePortals.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treePortals_KeyDown);
            this.treePortals.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treePortals_MouseDown);
            // 
            // menuReport
            // 
            this.menuReport.Popup += new System.EventHandler(this.menuReport_Popup);
            // 
            // menuRunReport
            // 
            this.menuRunReport.Index = -1;
            this.menuRunReport.Text = "menuRunReport";
            this.menuRunReport.Click += new System.EventHandler(this.menuRunReport_Click);
            // 
            // menuImportReport
            // 
            this.menuImportReport.DefaultItem = true;
            this.menuImportReport.Index = -1;
            this.menuImportReport.Text = "menuImportReport";
            this.menuImportReport.Click += new System.EventHandler(this.menuImportReport_Click);
            // 
            // menuShowReportCard
            // 
            this.menuShowReportCard.Index = -1;
            this.menuShowReportCard.Text = "menuShowReportCard";
            this.menuShowReportCard.Click += new System.EventHandler(this.menuShowReportCard_Click);
            // 
            // menuProvider
            // 
            this.menuProvider.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuLogin,
            this.menuLogout,
            this.menuItem3,
            this.menuRefresh,
            this.menuRunDatasource});
            // 
            // menuLogin
            // 
            this.menuLogin.Index = 0;
            this.menuLogin.Text = "menuLogin";
            this.menuLogin.Click += new System.EventHandler(this.menuLogin_Click);
            // 
            // menuLogout
            // 
            this.menuLogout.Index = 1;
            this.menuLogout.Text = "menuLogout";
            this.menuLogout.Click += new System.EventHandler(this.menuLogout_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "-";
            // 
            // menuRefresh
            // 
            this.menuRefresh.Index = 3;
            this.menuRefresh.Text = "menuRefresh";
            this.menuRefresh.Click += new System.EventHandler(this.menuRefresh_Click);
            // 
            // menuRunDatasource
            // 
            this.menuRunDatasource.Index = 4;
            this.menuRunDatasource.Text = "menuRunDatasource";
            this.menuRunDatasource.Click += new System.EventHandler(this.menuRunDatasource_Click);
            // 
            // menuFolder
            // 
            this.menuFolder.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuRefreshFolder,
            this.menuRunFolder});
            // 
            // menuRefreshFolder
            // 
            this.menuRefreshFolder.Index = 0;
            this.menuRefreshFolder.Text = "menuRefreshFolder";
            this.menuRefreshFolder.Click += new System.EventHandler(this.menuRefreshFolder_Click);
            // 
            // menuRunFolder
            // 
            this.menuRunFolder.Index = 1;
            this.menuRunFolder.Text = "menuRunFolder";
            this.menuRunFolder.Click += new System.EventHandler(this.menuRunFolder_Click);
            // 
            // lbTabName
            // 
            this.lbTabName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabName.AutoEllipsis = true;
            this.lbTabName.Font = new System.Drawing.Font("Arial Unicode MS", ((float)(8.25F)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTabName.Location = new System.Drawing.Point(3, 4);
            this.lbTabName.Name = "lbTabName";
            this.lbTabName.Size = new System.Drawing.Size(257, 16);
            this.lbTabName.TabIndex = 4;
            this.lbTabName.Text = "lbTabName";
            this.lbTabName.AutoSize = true;
            // 
            // tabPortal
            // 
            this.Controls.Add(this.lbTabName);
            this.Controls.Add(this.treePortals);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "tabPortal";
            this.Size = new System.Drawing.Size(264, 343);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabPortal_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabPortal_MouseUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must be called once after construction. It subscribes to the manager's Refresh,
        /// AddDataSource and OnLogOff events before the first load, so a source added or refreshed
        /// after this point also updates the tree.
        /// </summary>
        public void tabPortal_Load()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            IDataSourceManager mgrDataSource = Service.Instance.CommManager;
            mgrDataSource.Refresh += new EventHandler(commManager_Refresh);
            mgrDataSource.AddDataSource += new EventHandler<AddDataSourceEventArgs>(commManager_AddDataSource);
            mgrDataSource.OnLogOff += new EventHandler(commManager_OnLogOff);
            // Builds the root nodes from the manager's current data sources.
            LoadPortal();

            logEntry.Exit();
        }

        /// <summary>
        /// Event raised incase of new datasource in datasource manager
        /// Add nodes for it.
        /// </summary>
        private void commManager_AddDataSource(object sender, AddDataSourceEventArgs e)
        {
            // Runs when the manager gains a data source. A matching source is appended as a new
            // collapsed root with a loading placeholder, and the existing roots are left alone.
            try
            {
                if (e.DataSource.DataSourceType == BISERVER)
                {
                    TreeNode ndNode = treePortals.Nodes.Add(e.DataSource.ToString());
                    ndNode.Tag = e.DataSource;
                    ndNode.ImageKey = "PT_DataSource";
                    ndNode.SelectedImageKey = "PT_DataSource";
                    AddVirtualNode(ndNode);
                }
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_LOGON_FAILED1", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        /// <summary>
        /// Event raised when the user logs on
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commManager_Refresh(object sender, EventArgs e)
        {
            // Rebuilds the whole tree from scratch, so any expanded branches and the current
            // selection are lost.
            try
            {
                LoadPortal();
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_LOGON_FAILED1", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        /// <summary>
        /// Event raised when the user logs off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commManager_OnLogOff(object sender, EventArgs e)
        {
            try
            {
                // After logoff, every root is reset to a collapsed placeholder. Expanding one
                // again fetches its content under whatever session is current.
                foreach (TreeNode rootNode in treePortals.Nodes)
                {
                    AddVirtualNode(rootNode);
                }
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_LOGON_FAILED1", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        /// <summary>
        /// Clears all nodes and adds one root per matching data source, each with a placeholder so
        /// the first expand triggers a fetch. BeginUpdate/EndUpdate suppresses repainting during
        /// the rebuild, and the finally block makes sure painting resumes and tooltips are fixed
        /// even when enumeration throws.
        /// </summary>
        private void LoadPortal()
        {
            try
            {
                treePortals.BeginUpdate();
                treePortals.Nodes.Clear();
                foreach (IDataSource dataSource in Service.Instance.CommManager.Datasources)
                {
                    if (dataSource.DataSourceType == BISERVER)
                    {
                        TreeNode ndNode = treePortals.Nodes.Add(dataSource.ToString());
                        ndNode.Tag = dataSource;
                        ndNode.ImageKey = "PT_DataSource";
                        ndNode.SelectedImageKey = "PT_DataSource";
                        AddVirtualNode(ndNode);
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_PORTALTREE_LOAD_FAILED", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
            finally
            {
                treePortals.EndUpdate();
                Util.FixTreeviewTooltips(treePortals);
            }
        }

        private void treePortals_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            Util.FixTreeviewTooltips(treePortals);
            // Only branches that still hold the placeholder are fetched. A branch that has already
            // loaded expands from its existing children until AddVirtualNode resets it.
            if (e.Node.Nodes.ContainsKey("VIRTUAL_LOADING")) //Node requires loading
            {
                try
                {
                    //Run Async to prevent office from hogging
                    if (e.Node.Tag is PortalNode)
                    {
                        string searchPath = (e.Node.Tag as PortalNode).SearchPath + "/*";
                        if (GetReportStore(e.Node).SupportsShown)
                            searchPath += "[@shown='true']";
                        // The call returns before the data arrives. The tree node goes along as
                        // the request tag so LoadTree_Callback knows which branch to fill.
                        GetReportStore(e.Node).PortalTree_Asynch(
                            new CompleteCallback(LoadTree_Callback), searchPath, e.Node);
                    }
                    else
                    {
                        // Root nodes carry an IDataSource rather than a PortalNode, so the top
                        // level of the store is requested with an empty search path.
                        GetReportStore(e.Node).PortalTree_Asynch(
                            new CompleteCallback(LoadTree_Callback), string.Empty, e.Node);
                    }
                }
                catch (Exception ex)
                {
                    // Cancelling the expand keeps the placeholder, so the user can try again with
                    // another expand.
                    e.Cancel = true;

                    string strError = Resource.getMessage("ERR_PORTALTREE_LOAD_FAILED", ex.Message);
                    Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                    Log.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Copies the portal node into a tree node. DefaultName serves as both the text and the
        /// Name key, the screen tip becomes the tooltip, and one image key is used for both normal
        /// and selected states.
        /// </summary>
        public static TreeNode GetTreeNode(PortalNode pNode)
        {
            return new TreeNode()
            {
                Text = pNode.DefaultName,
                Name = pNode.DefaultName,
                ToolTipText = pNode.ScreenTip,
                Tag = pNode,
                ImageKey = pNode.ImageKey,
                SelectedImageKey = pNode.ImageKey
            };
        }

        /// <summary>
        /// Completion handler for PortalTree_Asynch. On success it adds one child per report or
        /// container result, skipping any other kind. Each child is styled by its permissions, and
        /// each container gets its own placeholder so it can be expanded in turn.
        /// </summary>
        private void LoadTree_Callback(RequestInfo r)
        {
            TreeNode ndBranch = r.oTag as TreeNode;
            if (r.State == ResponseStateEnum.Success)
            {
                foreach (PortalNode pNode in (r.ResponseObject as List<PortalNode>))
                {
                    if (pNode.IsReport() || pNode.IsContainer())
                    {
                        TreeNode ndNode = GetTreeNode(pNode);

                        if (pNode.IsContainer())
                        {
                            // A folder the user cannot traverse is greyed and gets a restricted
                            // tooltip. ShowMenuContext also withholds the folder menu from it.
                            if (!pNode.HasTraversePermission)
                            {
                                ndNode.ForeColor = Color.DimGray;
                                ndNode.ToolTipText = Resource.getMessage("MSG_TOOLTIP_FOLDER_RESTRICTED_NO_TRAVERSE");
                            }
                        }
                        else // in this case it IS a report OR an analysis OR a query
                        {
                            if (pNode.HasReadPermission)
                            {
                                // Readable but neither traversable nor executable: greyed, with a
                                // tooltip that depends on whether business cards are enabled in
                                // config and supported by the branch's data source.
                                if (!pNode.HasTraversePermission && !pNode.HasExecutePermission)
                                {
                                    ndNode.ForeColor = Color.DimGray;
                                    IDataSource ds = GetNodeDatasource(ndBranch);
                                    if (ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true) && BusinessCardManager.DataSourceSupportsBusinessCards(ds))
                                    {
                                        ndNode.ToolTipText = Resource.getMessage("MSG_TOOLTIP_REPORT_READ_BUSINESS_CARD", "\n");
                                    }
                                    else
                                    {
                                        ndNode.ToolTipText = Resource.getMessage("MSG_TOOLTIP_REPORT_READ_NO_BUSINESS_CARD", "\n");
                                    }
                                }
                            }
                            else // no read
                            {
                                // Without read permission the node is always greyed. The tooltip
                                // depends on the execute and traverse flags; with neither flag
                                // set, the node keeps its original screen tip.
                                ndNode.ForeColor = Color.DimGray;
                                if (pNode.HasExecutePermission && pNode.HasTraversePermission)
                                {
                                    ndNode.ToolTipText = Resource.getMessage("MSG_TOOLTIP_REPORT_TRAVERSE_EXECUTE_VIEW_REPORT", "\n");
                                }
                                else if (pNode.HasExecutePermission)
                                {
                                    ndNode.ToolTipText = Resource.getMessage("MSG_TOOLTIP_REPORT_EXECUTE_VIEW_REPORT", "\n");
                                }
                                else if (pNode.HasTraversePermission)
                                {
                                    ndNode.ToolTipText = Resource.getMessage("MSG_TOOLTIP_REPORT_TRAVERSE_NO_ACTION", "\n");
                                }
                            }
                        }

                        ndBranch.Nodes.Add(ndNode);
                        if (pNode.IsContainer())
                            AddVirtualNode(ndNode); //Add virtual node so it can be expanded                        
                    }
                }
                // The placeholder is removed only after the real children are added, so the branch
                // never shows as empty while the results are being filled in.
                ndBranch.Nodes["VIRTUAL_LOADING"].Remove();
                Util.FixTreeviewTooltips(treePortals);
            }
            else if (r.State == ResponseStateEnum.Failure)
            {
                // On failure the branch is collapsed and keeps its placeholder. An authentication
                // (CAM) error is only logged, any other non-null error is shown to the user, and a
                // failure with no error object changes nothing.
                if (r.Error is Prirevia.Office.Framework.DataSource.Taldevio.CAMException)
                {
                    Log.LogException(r.Error);
                    ndBranch.Collapse();                    
                }
                else if (r.Error != null)
                {
                    Service.Instance.UIManager.DoErrorMessage(r.Error);
                    ndBranch.Collapse();
                }
            }
        }

        #endregion

        /// <summary>
        /// Imports the selected report. It passes true here and for double-click, while a
        /// drag-and-drop import passes false.
        /// </summary>
        private void menuImportReport_Click(object sender, EventArgs e)
        {
            CancelCard();
            if (treePortals.SelectedNode != null && treePortals.SelectedNode.Tag is Prirevia.Office.Framework.DataSource.PortalNode)
            {
                Prirevia.Office.Framework.DataSource.PortalNode pNode = treePortals.SelectedNode.Tag as Prirevia.Office.Framework.DataSource.PortalNode;
                m_ActionsPane.ImportReport(pNode, true);
            }
        }

        private void menuRunDatasource_Click(object sender, EventArgs e)
        {
            CancelCard();
            try
            {
                // Runs the data source that owns the selected node, found by walking up to the
                // root.
                Engine.Service.UIManager.DoRunDatasource(GetDatasource(treePortals.SelectedNode).Gateway);
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_PORTALTREE_LOAD_FAILED", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        private void menuRunFolder_Click(object sender, EventArgs e)
        {
            CancelCard();
            try
            {
                // When the selected node is a root or the placeholder, its Tag is not a
                // PortalNode, so nothing runs.
                PortalNode pNode = treePortals.SelectedNode.Tag as PortalNode;
                if (pNode != null)
                {
                    Engine.Service.UIManager.DoRunFolder(pNode);                    
                }
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_PORTALTREE_LOAD_FAILED", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        private void menuRunReport_Click(object sender, EventArgs e)
        {
            CancelCard();
            try
            {
                PortalNode pNode = treePortals.SelectedNode.Tag as PortalNode;
                if (pNode != null)
                {
                    Engine.Service.UIManager.DoRunReport(pNode);
                }
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_PORTALTREE_LOAD_FAILED", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        private void menuLogout_Click(object sender, EventArgs e)
        {
            CancelCard();

            try
            {
                if (treePortals.SelectedNode != null)
                {
                    // Logs off the selected node's data source, then resets its root to a
                    // collapsed placeholder so stale content is discarded.
                    GetDatasource(treePortals.SelectedNode).LogOff();

                    TreeNode ndNode = GetRootNode(treePortals.SelectedNode);
                    AddVirtualNode(ndNode);
                }
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_LOGON_FAILED1", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        private void menuLogin_Click(object sender, EventArgs e)
        {
            CancelCard();

            try
            {
                if (treePortals.SelectedNode != null)
                {
                    // Logon shows the user interface. Only when it reports success is the root
                    // reset and expanded, and the expand triggers a fresh fetch through
                    // BeforeExpand.
                    if (GetDatasource(treePortals.SelectedNode).Logon(LogonType.UserInterface, null))
                    {
                        RefreshTree(GetRootNode(treePortals.SelectedNode), true);
                    }
                }
            }
            catch (CAMException camEx)
            {
                // Authentication failures are only logged, with no message box, the same way
                // LoadTree_Callback handles them.
                Log.LogException(camEx);
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_LOGON_FAILED1", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        private void menuRefresh_Click(object sender, EventArgs e)
        {
            CancelCard();

            // RefreshTree works on the root of whatever node is selected, so refreshing any node
            // reloads its whole data source. With nothing selected it does nothing.
            RefreshTree(treePortals.SelectedNode, true);
        }

        private void menuRefreshFolder_Click(object sender, EventArgs e)
        {
            CancelCard();

            try
            {
                // Drops the folder's loaded children and puts a placeholder back. Expand then
                // fires BeforeExpand, which fetches the folder again.
                treePortals.SelectedNode.Nodes.Clear();
                AddVirtualNode(treePortals.SelectedNode);
                treePortals.SelectedNode.Expand();
            }
            catch (CAMException camEx)
            {
                Log.LogException(camEx);
            }
            catch (Exception ex)
            {
                string strError = Resource.getMessage("ERR_PORTALTREE_LOAD_FAILED", ex.Message);
                Service.Instance.UIManager.DoMessage(strError, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(strError));
                Log.LogException(ex);
            }
        }

        private void menuShowReportCard_Click(object sender, EventArgs e)
        {
            ShowCard();
        }

        /// <summary>
        /// Closes any open business card whenever the report menu pops up.
        /// </summary>
        private void menuReport_Popup(object sender, EventArgs e)
        {
            CancelCard();
        }

        /// <summary>
        /// Asks the business-card tree view to show the card for the selected node.
        /// </summary>
        private void ShowCard()
        {
            (treePortals as BusinessCardTreeView).ShowCard(treePortals.SelectedNode);
        }

        private void CancelCard()
        {
            (treePortals as BusinessCardTreeView).CancelCard();
        }

        #region Drag and Drop

        /// <summary>
        /// A drag starts only with the left button on a portal node the user can both read and
        /// execute.
        /// </summary>
        private void treePortals_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                TreeNode ndNode = e.Item as TreeNode;
                if ((e.Button == MouseButtons.Left) & (ndNode != null))
                    if (ndNode.Tag is Prirevia.Office.Framework.DataSource.PortalNode)
                    {
                        Prirevia.Office.Framework.DataSource.PortalNode pNode = ndNode.Tag as Prirevia.Office.Framework.DataSource.PortalNode;
                        if (pNode.HasExecutePermission && pNode.HasReadPermission)
                            PerformDragOperation(pNode);
                    }
            }
            catch { }
        }

        /// <summary>
        /// Picks a drag cursor by object class and enters drag mode. For any other class it returns
        /// before m_Dragging is set, so no drag happens.
        /// </summary>
        public void PerformDragOperation(Prirevia.Office.Framework.DataSource.PortalNode pNode)
        {
            switch (pNode.ObjectClass)
            {
                // Standard Dr on the run
                case eObjectClass.report:
                    m_DragCursor = Resource.getCursor("ICO_DOC_REPORT_STU_DRAG");
                    break;
                // cube on the run
                case eObjectClass.analysis:
                    m_DragCursor = Resource.getCursor("ICO_ANALYSIS_STU_DRAG");
                    break;
                // q on the run
                case eObjectClass.query:
                    m_DragCursor = Resource.getCursor("ICO_DOC_QUERY_STU_DRAG");
                    break;
                case eObjectClass.powerplayReport8:
                    m_DragCursor = Resource.getCursor("BMP_PP8_REPORT_DRAG");
                    break;
                case eObjectClass.powerplayReport:
                    m_DragCursor = Resource.getCursor("BMP_PP_REPORT_DRAG");
                    break;
                case eObjectClass.reportTemplate:
                    m_DragCursor = Resource.getCursor("PT_DASHBOARD_DRAG");
                    break;
                default:
                    return;
            }
            // User is dragging
            m_Dragging = true;
            m_DragData = pNode;

            // Start the drag
            User.ReleaseCapture();
            // Capture is released and taken by this control so that MouseMove and MouseUp keep
            // reaching tabPortal while the pointer travels over the Office window.
            this.Capture = true;
            this.Cursor = m_DragCursor;
        }

        private void tabPortal_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_Dragging)
                {
                    this.Cursor = m_DragCursor;
                    Control ctlSender = sender as Control;
                    // The Office hit tests need screen coordinates, so the point is converted from
                    // the sender's client space.
                    Point pntSender = ctlSender.PointToScreen(e.Location);

                    m_DropValid = false;
                    if (Engine.Service.OfficeManager.ApplicationType == OfficeAppType.Excel)
                    {
                        Excel.Application xlApp = Engine.Service.Application as Excel.Application;
                        // In Excel the cell under the pointer is selected as the drop target, but
                        // only when it lies strictly above and to the left of the last visible
                        // cell. The bottom visible row and right visible column are therefore
                        // rejected.
                        Excel.Range xlRange = xlApp.ActiveWindow.RangeFromPoint(pntSender.X, pntSender.Y) as Excel.Range;
                        if (xlRange != null)
                        {
                            Excel.Range xlRangeLast = (Excel.Range)xlApp.ActiveWindow.VisibleRange.Cells[xlApp.ActiveWindow.VisibleRange.Rows.Count, xlApp.ActiveWindow.VisibleRange.Columns.Count];
                            if ((xlRange.Row < xlRangeLast.Row) && (xlRange.Column < xlRangeLast.Column))
                            {
                                xlRange.Select();
                                m_DropValid = true;
                            }
                        }
                    }
                    else if (Engine.Service.OfficeManager.ApplicationType == OfficeAppType.PowerPoint)
                    {
                        Graphics graphics = ctlSender.CreateGraphics();
                        PowerPoint.Application pptApp = (Engine.Service.Application as PowerPoint.Application);
                        int originX = Convert.ToInt32(pptApp.ActiveWindow.PointsToScreenPixelsX(0));
                        int originY = Convert.ToInt32(pptApp.ActiveWindow.PointsToScreenPixelsY(0));
                        int zoom = pptApp.ActiveWindow.View.Zoom;

                        // Turns screen pixels into slide points. Pixels measured from the window
                        // origin are divided by DPI to give inches, multiplied by 72, then scaled
                        // by 100/zoom. At 50% zoom and 96 DPI, a point 96 px below the origin
                        // gives 2 × 1 × 72 = 144.
                        float f = 1 / ((float)zoom / 100);
                        pntSender.Offset(-originX, -originY);
                        float top = f * (pntSender.Y / graphics.DpiY) * 72;
                        float left = f * (pntSender.X / graphics.DpiX) * 72;

                        //fudge factor for top of slide - helvitical 0.0694-ish for 100% zoom, relative
                        int vertOffset = Convert.ToInt32(zoom / 0.0694);

                        //fudge factor for left of slide - helvitica 0.0925-ish for 100% zoom, relative
                        int horizOffset = Convert.ToInt32(zoom / 0.0925);

                        // The drop counts as valid only when top and left are positive and below
                        // the two zoom-scaled bounds computed above. At zoom 100 those bounds are
                        // about 1441 and 1081.
                        m_DropValid = ((top > 0) && (left > 0) && (top < horizOffset) && (left < vertOffset));
                    }
                    else if (Engine.Service.OfficeManager.ApplicationType == OfficeAppType.Word)
                    {
                        Word.Application wordApp = Engine.Service.Application as Word.Application;
                        Word.Range range = wordApp.ActiveWindow.RangeFromPoint(pntSender.X, pntSender.Y);
                        if (range != null)
                        {
                            // In Word the range under the pointer is selected, so the later import
                            // lands where the pointer was released.
                            range.Select();
                            m_DropValid = true;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Ends any drag: releases capture, restores the arrow cursor and clears the drag state. It
        /// imports only when the last mouse move marked the drop valid; a release over an invalid
        /// spot just cancels.
        /// </summary>
        private void tabPortal_MouseUp(object sender, MouseEventArgs e)
        {
            CancelCard();
            try
            {
                if (m_Dragging)
                {
                    // Drop the cube on its feet
                    this.Capture = false;
                    this.Cursor = Cursors.Arrow;
                    m_Dragging = false;
                    if (m_DropValid)
                        m_ActionsPane.ImportReport(m_DragData, false);
                    m_DragData = null;
                }
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Null-safe wrapper around GetDatasource. It returns null for a null node and otherwise
        /// the IDataSource stored on the node's root.
        /// </summary>
        public static IDataSource GetNodeDatasource(TreeNode node)
        {
            if (node == null) return null;
            return GetDatasource(node);
        }

        private void treePortals_MouseDown(object sender, MouseEventArgs e)
        {
            CancelCard();

            // The hit test runs before the button check so both branches can use the node under
            // the pointer.
            TreeNode testNode = treePortals.GetNodeAt(e.X, e.Y);
            if (e.Button == MouseButtons.Left)
            {
                // The OnDoubleClick will swallow this event, so capture it here.
                if (e.Clicks == 2 && testNode != null && testNode.Tag is PortalNode)
                {
                    PortalNode pNode = testNode.Tag as PortalNode;
                    // A double-click imports only a non-folder node the user can read and either
                    // execute or traverse, the same rule ShowMenuContext uses for the import item.
                    if (!pNode.IsContainer())
                    {
                        if (pNode.HasReadPermission &&
                            (pNode.HasExecutePermission || pNode.HasTraversePermission))
                        {
                            m_ActionsPane.ImportReport(pNode, true);
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {

                Point relCoords = new Point(e.X, e.Y);

                if (testNode != null)
                {
                    // I use real coords to determine node hit; rel coords for context menu
                    treePortals.SelectedNode = testNode;
                    // The node under a right-click is selected first, so the menu handlers, which
                    // all read SelectedNode, act on the clicked node.
                    ShowMenuContext(testNode, relCoords);
                }
            }
        }

        /// <summary>
        /// Chooses the menu by node kind: the folder menu for a traversable container, a rebuilt
        /// report menu for a report, and the provider menu for any node whose Tag is not a
        /// PortalNode, meaning roots and the loading placeholder. A container without traverse
        /// permission gets no menu.
        /// </summary>
        private void ShowMenuContext(TreeNode oNode, Point pos)
        {
            if (oNode.Tag is PortalNode)
            {
                PortalNode pNode = oNode.Tag as PortalNode;

                if (pNode.IsContainer() && pNode.HasTraversePermission)
                {
                    menuFolder.Show(treePortals, pos);
                }
                else if (pNode.IsReport())
                {
                    IDataSource ds = GetNodeDatasource(oNode);

                    bool bBusinessCard = (ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true)) &&
                        BusinessCardManager.DataSourceSupportsBusinessCards(ds);

                    // The report menu is rebuilt on every show. Import needs read plus execute or
                    // traverse, Run needs execute and a non-dashboard node, and the card item
                    // needs read permission plus business-card support; a report meeting none of
                    // these shows an empty menu.
                    menuReport.MenuItems.Clear();

                    if (pNode.HasReadPermission)
                    {
                        if (pNode.HasExecutePermission || pNode.HasTraversePermission)
                        {
                            menuReport.MenuItems.Add(menuImportReport);
                        }
                    }

                    if (!pNode.IsDashboard() && pNode.HasExecutePermission)
                    {
                        menuReport.MenuItems.Add(menuRunReport);
                    }

                    if (bBusinessCard && pNode.HasReadPermission)
                    {
                        menuReport.MenuItems.Add(menuShowReportCard);
                    }

                    menuReport.Show(treePortals, pos);
                }
            }
            else // datasource branch
            {
                menuProvider.Show(treePortals, pos);
            }
        }

        private void treePortals_KeyDown(object sender, KeyEventArgs e)
        {
            TreeNode sNode = treePortals.SelectedNode;
            if (sNode != null && e.KeyCode == Keys.F10 && e.Shift)
            {
                // Shift+F10 opens the same menu as a right-click, placed at the selected node's
                // right edge 5 pixels below its top.
                Point pos = new Point(sNode.Bounds.Right, sNode.Bounds.Top + 5);
                ShowMenuContext(sNode, pos);
            }
        }

        private void treePortals_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The pane refreshes its own UI after each selection change, and any failure there
                // is reported and logged instead of propagating.
                m_ActionsPane.UpdateUI();
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Log.LogException(ex);
            }
        }

        #region Refreshers

        /// <summary>
        /// Resets the root of the given branch, not the branch itself, to a placeholder and
        /// optionally expands it, which reloads the root's content through BeforeExpand.
        /// </summary>
        private void RefreshTree(TreeNode ndBranch, bool bExpand)
        {
            if (ndBranch != null)
            {
                ndBranch = GetRootNode(ndBranch);
                AddVirtualNode(ndBranch);

                if (bExpand)
                    ndBranch.Expand();
            }
        }

        /// <summary>
        /// Walks up to the top-level node, whose Tag is the data source. If the Tag is not an
        /// IDataSource, this returns null.
        /// </summary>
        private static IDataSource GetDatasource(TreeNode ndBranch)
        {
            while (ndBranch.Parent != null)
                ndBranch = ndBranch.Parent;

            return ndBranch.Tag as IDataSource;
        }

        /// <summary>
        /// Calls ReportStore.Create on the branch's data source on every call; BeforeExpand calls
        /// it more than once for a single expand.
        /// </summary>
        private static IReportStore GetReportStore(TreeNode ndBranch)
        {
            return ReportStore.Create(GetDatasource(ndBranch));
        }

        private TreeNode GetRootNode(TreeNode ndBranch)
        {
            while (ndBranch.Parent != null)
                ndBranch = ndBranch.Parent;

            return ndBranch;
        }

        /// <summary>
        /// Marks a node as unloaded. All its children are replaced with one placeholder named
        /// VIRTUAL_LOADING, which BeforeExpand looks for and LoadTree_Callback removes. The node is
        /// then collapsed. The placeholder text is blue unless high contrast is on, in which case
        /// it uses the window text colour.
        /// </summary>
        private void AddVirtualNode(TreeNode node)
        {
            node.Nodes.Clear();
            node.Nodes.Add(NODE_TEXT);
            node.Nodes[0].Name = "VIRTUAL_LOADING";
            node.Nodes[0].ImageKey = "icon_loading";
            node.Nodes[0].SelectedImageKey = "icon_loading";
            node.Nodes[0].ForeColor = (SystemInformation.HighContrast ? SystemColors.WindowText : Color.Blue);
            node.Collapse();
        }

        #endregion

        #region BC utility functions

        /// <summary>
        /// Passed to the business-card tree view as its test for which nodes have a card: true only
        /// for nodes tagged with a PortalNode that is a report.
        /// </summary>
        private bool IsReport(TreeNode node)
        {
            if (node.Tag is PortalNode && (node.Tag as PortalNode).IsReport())
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// True only when the node's Tag is a PortalNode whose IsDashboard returns true.
        /// </summary>
        private bool IsDashboard(TreeNode node)
        {
            if (node.Tag is PortalNode && (node.Tag as PortalNode).IsDashboard())
            {
                return true;
            }

            return false;
        }



        /// <summary>
        /// Supplies the business-card feed context. For a portal node it fills in the data source
        /// URL and store ID, sets part to null and returns true. For a null or non-portal node it
        /// returns false and leaves the ref arguments unchanged.
        /// </summary>
        private bool GetFeedContext(TreeNode node, ref string datasourceURL, ref string storeID, ref string part)
        {
            if (node == null)
                return false;

            if (node.Tag is PortalNode)
            {
                PortalNode pNode = node.Tag as PortalNode;
                datasourceURL = pNode.DataSourceURL;
                storeID = pNode.StoreID;
                part = null;
                return true;
            }

            return false;
        }
        #endregion

        #region IOfficeUserControl Members


        /// <summary>
        /// Exposes the base control's VisibleChanged through the interface, so subscribers are
        /// attached directly to the Control event.
        /// </summary>
        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add
            {
                base.VisibleChanged += value;
            }

            remove
            {
                base.VisibleChanged -= value;
            }
        }

        /// <summary>
        /// Read-only view of the base control's Visible flag for interface callers.
        /// </summary>
        bool IOfficeUserControl.Visible
        {
            get
            {
                return base.Visible;
            }
        }

        #endregion
    }
}
