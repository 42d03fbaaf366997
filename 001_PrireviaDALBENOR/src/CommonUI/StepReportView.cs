namespace Prirevia.DALBENOR.CommonUI
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Diagnostics;
    using Prirevia.DALBENOR.Utility;
    using Prirevia.DALBENOR.Utility.Configuration;
    using Prirevia.DALBENOR.CommonUI.BusinessCard;
    using Prirevia.Office.Framework.UI.Forms;

    /// <summary>
    /// Wizard step that shows the report's pages, headers, bodies, footers and elements as a check
    /// tree. A node's checked state is copied into the element's ShowItem, which selects what is
    /// imported.
    /// </summary>
    public class StepReportView : Prirevia.DALBENOR.CommonUI.StepBase, IOfficeUserControl
    {
        /// <summary>
        /// Image indices are looked up once, when the type is first used.
        /// </summary>
        private static readonly int FolderImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("BMP_FOLDER");
        private static readonly int ChartImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("BMP_CHART");
        private static readonly int ImageImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("BMP_IMAGE");
        private static readonly int CrosstabImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("BMP_CROSSTAB");
        private static readonly int ListImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("BMP_LIST_REPORT");
        private static readonly int TextFrameImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("BMP_BLOCK");
        private static readonly int RepeaterImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("ICO_REPEATER");
        private static readonly int HyperlinkImageIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("ICO_HYPERLINK");
        private static readonly int RepeaterTblIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("ICO_REPEATTBL");
        private static readonly int RichTextIdx = Prirevia.DALBENOR.Utility.Resource.getImageIndex("ICO_RICHTEXT");
        /// <summary>
        /// Set while the check recursions run. Changing Checked in code raises AfterCheck again,
        /// and this flag stops that from recursing a second time.
        /// </summary>
        private bool m_suspendCheckedEvent = false;
        private TextBox lbl1;
        private TextBox lbl2;
        private BusinessCardTreeView trRptElements;        
        private ContextMenu menuContext;
        private MenuItem menuShowCard;
        /// <summary>
        /// The tree's item height before any high-contrast adjustment, kept so it can be restored.
        /// </summary>
        private int m_initialItemHeight = 0;


        /// <summary>
        /// Boolean to know if the finish button needs to be enabled
        /// </summary>
        private Boolean m_setFinished = true;

        /// <summary>
        /// Constructor
        /// </summary>
        #region Public methods
        public StepReportView()
        {
            InitializeComponent();
            trRptElements.BeforeCheck += new TreeViewCancelEventHandler(trRptElements_BeforeCheck);
            trRptElements.AfterCheck += new TreeViewEventHandler(trRptElements_AfterCheck);
            // Localize captions

            lbl2.Text = Resource.getMessage("MSG_IMPWIZ_SELECT_TO_IMPORT");
            lbl1.Text = Resource.getMessage("MSG_IMPWIZ_SELECT_REPORT_ELEMENTS");

            this.Visible = false;
            PreferencesManager.AttachControl(this);
            this.Visible = true;
        }
        public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement reportElement, TreeNode node)
        {
            base.Initialize(parent, reportElement, node);
            InitBusCard();
        }
        /// <summary>
        /// Display Context Menu for Showing Business Card
        /// </summary>
        private void InitBusCard()
        {
            // The business card menu and Shift+F10 handler are added only when the data source
            // supports cards and the "ShowBusinessCards" setting (default true) is on.
            if (BusinessCardManager.DataSourceSupportsBusinessCards(m_Report.DataSourceURL) && ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true))
            {
                trRptElements.KeyDown += new KeyEventHandler(trReportElements_KeyDown);
                menuContext.MenuItems.AddRange(
                    new MenuItem[] { this.menuShowCard });
                this.menuShowCard.Index = 0;
                this.menuShowCard.Click += new EventHandler(menuShowCard_Click);
                menuShowCard.Text = Resource.getMessage("MSG_PORTALTAB_SHOW_CARD");
            }
        }
        /// <summary>
        /// Free managed resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StepReportView));
            this.trRptElements = new BusinessCardTreeView();
            this.lbl2 = new TextBox();
            this.lbl1 = new TextBox();
            this.menuContext = new ContextMenu();
            this.menuShowCard = new MenuItem();
            this.SuspendLayout();
            // 
            // trRptElements
            // 
            this.trRptElements.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            this.trRptElements.CheckBoxes = true;
            this.trRptElements.Font = new Font("Arial Unicode MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.trRptElements.HideSelection = false;
            this.trRptElements.Location = new Point(2, 70);
            this.trRptElements.Name = "trRptElements";
            this.trRptElements.Size = new Size(503, 273);
            this.trRptElements.TabIndex = 3;
            // 
            // lbl2
            //
            this.lbl2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right);
            this.lbl2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl2.Location = new Point(4, 42);
            this.lbl2.Name = "lbl2";
            this.lbl2.ReadOnly = true;
            this.lbl2.Size = new Size(504, 21);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "lbl2";
            this.lbl2.BorderStyle = BorderStyle.None;
            // 
            // lbl1
            // 
            this.lbl1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left);
            this.lbl1.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl1.Location = new Point(4, 4);
            this.lbl1.Name = "lbl1";
            this.lbl1.ReadOnly = true;
            this.lbl1.Size = new Size(504, 29);
            this.lbl1.TabIndex = 1;
            this.lbl1.Text = "lbl1";
            this.lbl1.BorderStyle = BorderStyle.None;
            // 
            // StepReportView
            // 
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.trRptElements);
            this.Controls.Add(this.lbl2);
            this.Name = "StepReportView";
            this.Size = new Size(511, 325);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public new void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetAccessibleRole(lbl1, lbl2);
            pm.SetAccessibleName(trRptElements, Resource.getMessage("MSG_IMPWIZ_SELECT_REPORT_ELEMENTS"));
            pm.SetForeColor(PreferencesManager.ColorSelector.ForeGround, lbl1,lbl2,trRptElements);
            trRptElements.Font = pm.GetFont(PreferencesManager.FontSelector.PromptText);
            // The height is captured on the first call only, so later calls can return to it.
            if (m_initialItemHeight == 0)
            {
                m_initialItemHeight = trRptElements.ItemHeight;
            }
            if (System.Windows.Forms.SystemInformation.HighContrast
                &&
                System.Drawing.SystemFonts.IconTitleFont.Size > 14)
            {
                // Large high-contrast fonts need taller rows. For example, an icon title font of
                // 16 points adds 12 pixels to ItemHeight.
                trRptElements.ItemHeight += (int)System.Drawing.SystemFonts.IconTitleFont.Size-4;
            }
            else
            {
                trRptElements.ItemHeight = m_initialItemHeight;
            }
        }
        public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.Report report, TreeNode node)
        {
            base.Initialize(parent, report, node);
            InitBusCard();
            // The tree asks back through these callbacks which nodes are enabled elements and what
            // data source, store ID and part a node's card should use.
            trRptElements.Initialize(IsNodeEnabledElement, GetFeedContext);
            LoadReport(parent, report, trRptElements.Nodes);

            this.trRptElements.ExpandAll();
        }

        /// <summary>
        /// This method recursively loads the report nodes in to the treeview like XML Document with 
        /// the corresponding images for different report types.
        /// </summary>
        /// <param name="report">Report to be loaded into the treeview.</param>
        /// <param name="rootNodes">Nodes Collection of the treeview.</param>
        /// 
        private void LoadReport(IImport parent, Prirevia.DALBENOR.Engine.ReportData.Report report, TreeNodeCollection rootNodes)
        {
            // Report types not listed leave imageIdx null, and that null is what gets passed to
            // getImageIndex.
            String imageIdx = null;
            switch (report.ReportType)
            {
                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.AnalysisStudio:
                    imageIdx = "ICO_ANALYSIS_STU";
                    break;

                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.Crn:
                    imageIdx = "BMP_REPORT";
                    break;

                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.PowerPlayReport:
                    imageIdx = "BMP_PP_REPORT";
                    break;

                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.PowerPlay8Report:
                    imageIdx = "BMP_PP8_REPORT";
                    break;

                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.QueryStudio:
                    imageIdx = "ICO_DOC_QUERY_STU";
                    break;

                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.ReportStudio:
                    imageIdx = "ICO_DOC_REPORT_STU";
                    break;

                case Prirevia.DALBENOR.Engine.ReportData.PortalEnum.Dashboard:
                    imageIdx = "PT_DASHBOARD";
                    break;
            }

            TreeNode reportRoot = rootNodes.Add(report.Name);
            reportRoot.Tag = report;
            reportRoot.ImageIndex = Resource.getImageIndex(imageIdx);
            reportRoot.SelectedImageIndex = Resource.getImageIndex(imageIdx);

            // For a parent report, no page or section nodes are created: pageRootNode and each
            // section root stay as reportRoot, so elements hang directly off the report node.
            bool isParentReport = report.IsParentReport;

            if (report.Pages.Count > 0)
            {
                foreach (Prirevia.DALBENOR.Engine.ReportData.Page page in report.Pages)
                {
                    // A page without a name is shown under a generic localized label.
                    string strPageName = (page.Name == String.Empty) ? Resource.getMessage("MSG_IMPWIZ_TREE_PAGE") : page.Name;

                    // Pages with no headers, bodies or footers add nothing to the tree.
                    if ((page.Headers.Count != 0) || (page.Bodies.Count != 0) || (page.Footers.Count != 0))
                    {
                        TreeNode pageRootNode = reportRoot;
                        if (!isParentReport) 
                        {
                            //Hide the Page nodes if this report is a parent as Max rows option is not present.
                            pageRootNode = reportRoot.Nodes.Add(strPageName);
                        }
                        pageRootNode.ImageIndex = FolderImageIdx;
                        pageRootNode.SelectedImageIndex = FolderImageIdx;

                        if (page.Headers.Count > 0)
                        {
                            TreeNode headerRootNode = reportRoot;
                            if (!isParentReport)
                            {
                                //Hide the Header nodes if this report is a parent as Max rows option is not present.
                                headerRootNode = pageRootNode.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_HEADER"));
                            }
                            headerRootNode.ImageIndex = FolderImageIdx;
                            headerRootNode.SelectedImageIndex = FolderImageIdx;

                            foreach (Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele in page.Headers)
                                AddWidget(parent, headerRootNode, ele);

                            // Section nodes exist only for non-parent reports. For a parent report
                            // the elements sit under reportRoot, which is enabled at the end.
                            if (!isParentReport)
                                EnableBranch(headerRootNode);
                        }
                        if (page.Bodies.Count > 0)
                        {
                            TreeNode bodyRootNode = reportRoot;
                            if (!isParentReport) 
                            {
                                //Hide the Body nodes if this report is a parent as Max rows option is not present.
                                bodyRootNode = pageRootNode.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_BODY"));
                            }
                            bodyRootNode.ImageIndex = FolderImageIdx;
                            bodyRootNode.SelectedImageIndex = FolderImageIdx;

                            foreach (Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele in page.Bodies)
                                AddWidget(parent, bodyRootNode, ele);

                            if (!isParentReport)
                                EnableBranch(bodyRootNode);
                        }

                        if (page.Footers.Count > 0)
                        {
                            TreeNode footerRootNode = reportRoot;
                            if (!isParentReport)
                            {
                                //Hide the Footer nodes if this report is a parent as Max rows option is not present.
                                footerRootNode = pageRootNode.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_FOOTER"));
                            }
                            footerRootNode.ImageIndex = FolderImageIdx;
                            footerRootNode.SelectedImageIndex = FolderImageIdx;

                            foreach (Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele in page.Footers)
                                AddWidget(parent, footerRootNode, ele);

                            if (!isParentReport)
                                EnableBranch(footerRootNode);
                        }                        
                        // Runs after the sections so the page takes its state from sections that
                        // are already coloured.
                        EnableBranch(pageRootNode);
                    }
                }
            }
            // The root is done last so it reflects every branch below it.
            EnableBranch(reportRoot);
        }

        private void EnableBranch(TreeNode node)
        {
            // A branch is enabled and checked when at least one descendant is enabled. Otherwise
            // it is greyed out.
            if (IsBranchEnabled(node))
            {
                EnableNode(node, true);
                node.Checked = true;
            }
            else
            {
                EnableNode(node, false);
            }
        }


        private void EnableNode(TreeNode node, Boolean enable)
        {
            //Change the font of the checkbox to strikethrough if the conditional is true.
            if (node.Tag != null && node.Tag is Prirevia.DALBENOR.Engine.ReportData.BaseReportElement )
            {
                Prirevia.DALBENOR.Engine.ReportData.BaseReportElement reportElement = node.Tag as Prirevia.DALBENOR.Engine.ReportData.BaseReportElement;
                if (reportElement != null && reportElement.Conditional)
                {
                    Font fStrikethrough = PreferencesManager.Instance().GetFont(PreferencesManager.FontSelector.DisabledTab);
                    node.NodeFont = fStrikethrough;
                }
            }

            if (enable)
            {
                // The enabled state is kept nowhere else. IsNodeEnabled compares ForeColor with
                // EnabledColor(), so these colours decide which nodes count as enabled, and can be
                // checked, and open the card menu.
                node.ForeColor = EnabledColor();
                if (node.Tag != null && node.Tag is Prirevia.DALBENOR.Engine.ReportData.BaseReportElement)
                {
                    Prirevia.DALBENOR.Engine.ReportData.BaseReportElement prireviaItem = node.Tag as Prirevia.DALBENOR.Engine.ReportData.BaseReportElement;
                    node.Checked = true;
                    // ShowItem is kept in step with the check box so the element's import flag
                    // matches what the user sees.
                    prireviaItem.ShowItem = true;
                }
            }
            else
            {
                node.ForeColor = DisabledColor();
                if (node.Tag != null && node.Tag is Prirevia.DALBENOR.Engine.ReportData.BaseReportElement)
                {
                    Prirevia.DALBENOR.Engine.ReportData.BaseReportElement prireviaItem = node.Tag as Prirevia.DALBENOR.Engine.ReportData.BaseReportElement;
                    node.Checked = false;
                    prireviaItem.ShowItem = false;
                }
            }
        }
        private bool IsBranchEnabled(TreeNode node)
        {
            // Only descendants are tested, not the node itself. A node without children is never
            // an enabled branch.
            if (node.Nodes.Count > 0)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (node.Nodes[i].Nodes.Count > 0)
                    {
                        if (IsBranchEnabled(node.Nodes[i]))
                            return true;
                    }
                    if (IsNodeEnabled(node.Nodes[i]))
                        return true;
                }
                return false;
            }
            else
                return false;

        }
        private bool IsNodeEnabledElement(TreeNode node)
        {
            // Page and section nodes have no Tag, so they never count as enabled elements.
            return node.Tag != null && IsNodeEnabled(node);
        }
        private bool IsNodeEnabled(TreeNode node)
        {
            return node.ForeColor == EnabledColor();
        }
        private void AddWidget(IImport parent, TreeNode node, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele)
        {
            // A widget holding an embedded report is loaded as a nested report subtree under the
            // section instead of as a single leaf.
            if (ele is Prirevia.DALBENOR.Engine.ReportData.Widget)
            {
                Prirevia.DALBENOR.Engine.ReportData.Report r = ele.Report;

                if (r != null && r.IsEmbeddedReport)
                {
                    LoadReport(parent, r, node.Nodes);
                    return;
                }
            }
            AddNode(node, ele);
        }

        private void AddNode(TreeNode parent, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele)
        {
            // Widgets and any other unlisted types keep image index 0.
            int imgIdx = 0;

            // Add image to the leaf nodes
            switch (ele.Type)
            {
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Chart:
                    imgIdx = ChartImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Image:
                    imgIdx = ImageImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Crosstab:
                    imgIdx = CrosstabImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.List:
                    imgIdx = ListImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.TextFrame:
                    imgIdx = TextFrameImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Repeater:
                    imgIdx = RepeaterImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.Hyperlink:
                    imgIdx = HyperlinkImageIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.RepeaterTable:
                    imgIdx = RepeaterTblIdx;
                    break;
                case Prirevia.DALBENOR.Engine.ReportData.ReportElementType.RichText:
                    imgIdx = RichTextIdx;
                    break;
            }

            TreeNode eleNode = parent.Nodes.Add(ele.Name);
            eleNode.ImageIndex = imgIdx;
            eleNode.SelectedImageIndex = imgIdx;
            eleNode.Tag = ele;
            // enable if item is one of those have ID

            if (ele != null)
            {
                // Only elements that have an ID can be selected. Elements without one are greyed
                // out, unchecked, and have ShowItem cleared.
                if (!String.IsNullOrEmpty(ele.ID))
                {
                    EnableNode(eleNode, true);
                }
                else
                {
                    EnableNode(eleNode, false);
                }
            }
            else
            {
                EnableNode(eleNode, true);
            }
        }
        /// <summary>
        /// True when any descendant of the node, at any depth, is checked. The node itself is not
        /// tested.
        /// </summary>
        private bool nodeElementChecked(TreeNode thisNode)
        {
            if (thisNode.Nodes.Count > 0)
            {
                for (int i = 0; i < thisNode.Nodes.Count; i++)
                {
                    if (thisNode.Nodes[i].Nodes.Count > 0)
                    {
                        if (nodeElementChecked(thisNode.Nodes[i]))
                            return true;
                    }
                    if (thisNode.Nodes[i].Checked)
                        return true;
                }
                return false;
            }
            else
                return false;

        }
        /// <summary>
        /// Walks from the node to the root. At each level the parent is checked only if every
        /// enabled sibling is checked; disabled siblings are ignored. For example, siblings A
        /// checked, B unchecked and C disabled leave the parent unchecked. Checking B as well
        /// checks it.
        /// </summary>
        private void treeRecurseUp(TreeNode thisNode)
        {
            ImportWizard imp = m_Wizard as ImportWizard;
            if (thisNode.Parent == null)
            {
                // At the root, the buttons follow the root's check box, but only if no lower level
                // has already enabled them in this pass.
                if (m_setFinished)
                {
                    imp.bnNext.Enabled = thisNode.Checked;
                    imp.bnFinish.Enabled = thisNode.Checked;
                }
                return;
            }
            if (m_setFinished)
            {
                bool finish = true;
                foreach (TreeNode nodeSib in thisNode.Parent.Nodes)
                {
                    if (!finish)
                        break;

                    finish = finish && !nodeSib.Checked;
                    if (finish)
                    {
                        if (nodeElementChecked(nodeSib))
                            finish = false;
                    }
                }
                // Next and Finish are enabled when any sibling, or anything below one, is checked.
                // Once enabled, m_setFinished stops the levels above from turning them off again
                // in this pass.
                imp.bnFinish.Enabled = !finish;
                imp.bnNext.Enabled = !finish;
                if (imp.bnFinish.Enabled)
                {
                    m_setFinished = false;
                }
            }
            bool parentChecked = true;

            // scan all siblings
            foreach (TreeNode nodeSib in thisNode.Parent.Nodes)
            {
                if (!parentChecked) break;
                parentChecked = ((parentChecked && nodeSib.Checked) || !IsNodeEnabled(nodeSib));
            }
            // Changing Checked here raises BeforeCheck and AfterCheck, but m_suspendCheckedEvent
            // keeps AfterCheck from recursing.
            thisNode.Parent.Checked = parentChecked; // element for all children checked?
            treeRecurseUp(thisNode.Parent);
        }
        private void treeRecurseDown(TreeNode thisNode, bool NodeChecked)
        {
            // Set checked state for all children
            thisNode.Checked = NodeChecked;
            if (NodeChecked)
            {
                // Any check turns on Next and Finish and stops treeRecurseUp from turning them off
                // in this pass.
                ImportWizard imp = m_Wizard as ImportWizard;
                imp.bnFinish.Enabled = true;
                imp.bnNext.Enabled = true;
                m_setFinished = false;
            }

            foreach (TreeNode node in thisNode.Nodes) // invoke recursion for all subnodes
                treeRecurseDown(node, NodeChecked);
        }

        private void trReportElements_KeyDown(object sender, KeyEventArgs e)
        {
            TreeNode nodeIter = trRptElements.SelectedNode;
            if (nodeIter != null && e.KeyCode == Keys.F10 && e.Shift == true)
            {
                // Shift+F10 opens the card menu at the node's right edge, 5 pixels below its top,
                // and only for enabled nodes.
                Point pt = new Point(nodeIter.Bounds.Right, nodeIter.Bounds.Top + 5);
                if (IsNodeEnabled(nodeIter))
                    menuContext.Show(trRptElements, pt);
            }
        }

        private void menuShowCard_Click(object sender, EventArgs e)
        {
            trRptElements.ShowCard(trRptElements.SelectedNode);
        }

        private void trRptElements_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (!IsNodeEnabled(e.Node))
            {
                e.Cancel = true;
                return;
            }
        }
        private void trRptElements_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // ShowItem is updated and the wizard is told before the re-entry guard, so this also
            // happens for changes made by the recursions.
            if (e.Node.Tag != null && e.Node.Tag is Prirevia.DALBENOR.Engine.ReportData.BaseReportElement)
            {
                Prirevia.DALBENOR.Engine.ReportData.BaseReportElement prireviaItem = (Prirevia.DALBENOR.Engine.ReportData.BaseReportElement)e.Node.Tag;
                prireviaItem.ShowItem = e.Node.Checked;
                m_Wizard.UpdateTreeNode(prireviaItem);
            }

            if (m_suspendCheckedEvent)
                return;

            // The flag is set before the recursions so the Checked changes they make only update
            // ShowItem.
            m_suspendCheckedEvent = true;
            trRptElements.BeginUpdate();
            try
            {
                treeRecurseDown(e.Node, e.Node.Checked);
                treeRecurseUp(e.Node);
            }
            finally
            {
                trRptElements.EndUpdate();
                m_suspendCheckedEvent = false;
                // Reset so the next change by the user works out the button state again.
                m_setFinished = true;
            }
        }

        /// <summary>
        /// The root node collection of the element tree, for derived steps.
        /// </summary>
        protected TreeNodeCollection ReportTree
        {
            get
            {
                return trRptElements.Nodes;
            }
        }
        #endregion

        #region IOfficeUserControl Members

        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged+=value; }
            remove { this.VisibleChanged-=value;}
        }

        bool IOfficeUserControl.Visible
        {
            get { return this.Visible;}
        }
        #endregion
        public override void ShowStep()
        {
            base.ShowStep();

            // lbl1 is a read-only TextBox. Selecting it with an empty selection gives it focus
            // without highlighting the heading.
            lbl1.Select();
            lbl1.SelectionStart = 0;
            lbl1.SelectionLength = 0;
        }
        private bool GetFeedContext(TreeNode node, ref string datasourceURL, ref string storeID, ref string part)
        {
            if (node == null)
                return false;

            // Defaults: the report's data source and store ID, with the node's text as the part.
            datasourceURL = m_Report.DataSourceURL;
            part = node.Text;
            storeID = m_Report.StoreID;

            // In a parent report, an element takes its store ID from its own report. Failing that,
            // the store ID comes from the nearest node above it that is tagged with a Report.
            if (m_Report.IsParentReport && node.Tag is Prirevia.DALBENOR.Engine.ReportData.BaseReportElement)
            {
                Prirevia.DALBENOR.Engine.ReportData.BaseReportElement e = node.Tag as Prirevia.DALBENOR.Engine.ReportData.BaseReportElement;
                // need to find the Element for the correct Drill Through Report store ID
                if (e.Report != null)
                {
                    storeID = e.Report.StoreID;
                }
                else
                {
                    // need to walk up to root element and get storeID of the subreport node
                    while (node != null && !(node.Tag is Prirevia.DALBENOR.Engine.ReportData.Report))
                    {
                        node = node.Parent;
                        e = node.Tag as Prirevia.DALBENOR.Engine.ReportData.BaseReportElement;
                    }
                    if (node != null)
                        storeID = (node.Tag as Prirevia.DALBENOR.Engine.ReportData.Report).StoreID;
                }
            }
            return true;
        }

        private Color EnabledColor()
        {
            return PreferencesManager.Instance().GetColor(PreferencesManager.ColorSelector.PromptText);
        }

        private Color DisabledColor()
        {
            return PreferencesManager.Instance().GetColor(PreferencesManager.ColorSelector.ControlFillDisabled);
        }
    }
}
