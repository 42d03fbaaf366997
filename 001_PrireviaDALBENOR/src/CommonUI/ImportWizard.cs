/*
 * Runs a report-import wizard: a tree of step nodes on the left, the active step's control in the
 * right panel, and Cancel/Back/Next/Finish buttons below. Execute builds the flat list m_steps and
 * the tree together, in this order: a report-properties step chosen by the Office application
 * type, a burst-keys step, a report-view step, one deferred placeholder per report element, then a
 * finish step. It then shows the form modally. Buttons, mouse clicks and arrow keys all change
 * m_StepIndex and call ShowStep. ShowStep turns placeholders into concrete step controls the first
 * time they are shown and records the result in m_ActiveStep, which validation, highlighting and
 * button state all read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Utility.Configuration;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI
{
    /// <summary>
    /// Summary description for ImportWizard.
    /// </summary>
    public class ImportWizard : Form, IImport, IOfficeForm, IOfficeUserControl
    {
        /// <summary>
        /// Stays -1 until Execute sets it to 0; ShowStep does nothing while it is negative, so no
        /// step is shown before the list exists.
        /// </summary>
        private int m_StepIndex = -1;
        private TreeView trSteps;
        /// <summary>
        /// Entries are kept in the same order as the tree nodes, so "next" and "back" mean the
        /// neighbouring list index. DeferElement entries are overwritten in place by ShowStep with
        /// the concrete step built for them.
        /// </summary>
        private ArrayList m_steps;
        private DALBENOR.Engine.ReportData.Report m_report;
        private const int WM_HSCROLL = 0x0114;
        private const int SB_LEFT = -1;
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        private System.Windows.Forms.Splitter spltBody;
        private System.Windows.Forms.Panel pnlStep;
        /// <summary>
        /// Null until the first ShowStep; afterwards it is the control in pnlStep whose tree node
        /// carries the highlight.
        /// </summary>
        private StepBase m_ActiveStep;
        /// <summary>
        /// Passed to the unique-name lookup in AddStep and exposed through UsedNames; it is null
        /// when the Office result object is not an ArrayList.
        /// </summary>
        private ArrayList m_namedRangeList;
        /// <summary>
        /// Tree pane width recorded at construction and again at the start of each ShowStep, then
        /// written back after the node is scrolled into view.
        /// </summary>
        private int m_trStepsWidth;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>		
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnBack;
        public  System.Windows.Forms.Button bnNext;
        public System.Windows.Forms.Button bnFinish;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        #endregion

        #region Construction
        
        /// <summary>
        /// InitializeComponent must run first because it creates the buttons and tree whose text
        /// and width are set below. The step list starts empty; Execute fills it.
        /// </summary>
        public ImportWizard()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Resources
            this.bnCancel.Text = Resource.getMessage("MSG_IMPWIZ_CANCEL");
            this.bnBack.Text = Resource.getMessage("MSG_IMPWIZ_BACK");
            this.bnNext.Text = Resource.getMessage("MSG_IMPWIZ_NEXT");
            this.bnFinish.Text = Resource.getMessage("MSG_IMPWIZ_FINISH");
            this.Text = Resource.getMessage("MSG_IMPWIZ_WIZARD_TITLE");
            
            // set dynamic variables
            this.m_trStepsWidth = this.trSteps.Width;


            // Create Step instances
            this.m_steps = new ArrayList();

            IResult nrListresult = Engine.Service.OfficeManager.GetNamedRangesList();
            // The "as" cast leaves the list null instead of throwing when the result object has
            // another type.
            m_namedRangeList = nrListresult.ResultObject as ArrayList;

            // Apply the current Preference instance to this form
            PreferencesManager.AttachForm(this);
            logEntry.Exit();
        }

        #endregion

        #region Accessors
        /// <summary>
        /// Null until Execute assigns the report being imported.
        /// </summary>
        public Report Report
        {
            get { return m_report; }
        }

        /// <summary>
        /// The same list instance the wizard uses when making element names unique.
        /// </summary>
        public ArrayList UsedNames
        {
            get { return m_namedRangeList; }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Cleanup runs for both the disposing and the finalizer path, and it also runs after
            // Finish or Cancel. StepReportProp.Cleanup can therefore be reached twice for one
            // wizard.
            Cleanup();
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prirevia.DALBENOR.CommonUI.ImportWizard));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnBack = new System.Windows.Forms.Button();
            this.bnNext = new System.Windows.Forms.Button();
            this.bnFinish = new System.Windows.Forms.Button();
            this.trSteps = new System.Windows.Forms.TreeView();
            this.spltBody = new System.Windows.Forms.Splitter();
            this.pnlStep = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.bnCancel);
            this.pnlBottom.Controls.Add(this.bnBack);
            this.pnlBottom.Controls.Add(this.bnNext);
            this.pnlBottom.Controls.Add(this.bnFinish);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 448);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(592, 41);
            this.pnlBottom.TabIndex = 2;
            // 
            // bnCancel
            // 
            this.bnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bnCancel.Location = new System.Drawing.Point(185, 8);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new System.Drawing.Size(96, 24);
            this.bnCancel.TabIndex = 0;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnBack
            // 
            this.bnBack.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnBack.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bnBack.Location = new System.Drawing.Point(289, 8);
            this.bnBack.Name = "bnBack";
            this.bnBack.Size = new System.Drawing.Size(96, 24);
            this.bnBack.TabIndex = 1;
            this.bnBack.Click += new System.EventHandler(this.bnBack_Click);
            // 
            // bnNext
            // 
            this.bnNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bnNext.Location = new System.Drawing.Point(385, 8);
            this.bnNext.Name = "bnNext";
            this.bnNext.Size = new System.Drawing.Size(96, 24);
            this.bnNext.TabIndex = 2;
            this.bnNext.Click += new System.EventHandler(this.bnNext_Click);
            // 
            // bnFinish
            // 
            this.bnFinish.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bnFinish.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bnFinish.Location = new System.Drawing.Point(489, 8);
            this.bnFinish.Name = "bnFinish";
            this.bnFinish.Size = new System.Drawing.Size(96, 24);
            this.bnFinish.TabIndex = 3;
            this.bnFinish.Click += new System.EventHandler(this.bnFinish_Click);
            // 
            // trSteps
            // 
            this.trSteps.Dock = System.Windows.Forms.DockStyle.Left;
            this.trSteps.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.trSteps.Location = new System.Drawing.Point(0, 0);
            this.trSteps.Name = "trSteps";
            this.trSteps.ShowPlusMinus = false;
            this.trSteps.Size = new System.Drawing.Size(187, 448);
            this.trSteps.TabIndex = 0;
            this.trSteps.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.trSteps_BeforeCollapse);
            this.trSteps.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trSteps_BeforeSelect);
            this.trSteps.GotFocus += new System.EventHandler(this.trSteps_GotFocus);
            this.trSteps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trSteps_KeyDown);
            // 
            // spltBody
            // 
            this.spltBody.Location = new System.Drawing.Point(187, 0);
            this.spltBody.Name = "spltBody";
            this.spltBody.Size = new System.Drawing.Size(3, 448);
            this.spltBody.TabIndex = 0;
            this.spltBody.TabStop = false;
            // 
            // pnlStep
            // 
            this.pnlStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStep.Location = new System.Drawing.Point(190, 0);
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.Size = new System.Drawing.Size(402, 448);
            this.pnlStep.TabIndex = 1;
            // 
            // ImportWizard
            // 
            this.AcceptButton = this.bnNext;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.bnCancel;
            this.ClientSize = new System.Drawing.Size(592, 489);
            this.Controls.Add(this.pnlStep);
            this.Controls.Add(this.spltBody);
            this.Controls.Add(this.trSteps);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "ImportWizard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.ImportWizard_Activated);
            this.Load += new System.EventHandler(this.ImportWizard_Load);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Resets the tree and records where the report starts in the document. It then adds the
        /// steps in a fixed order and shows the dialog. Any failure while building is logged and
        /// rethrown as an ApplicationException carrying only the localized load-failed message, so
        /// callers never receive the original exception.
        /// </summary>
        public DialogResult Execute(Report report)
        {
            try
            {
                StepBase s = null;
                TreeNode treeNode;
                m_report = report;

                trSteps.Nodes.Clear();
                          
                //start location of loaded object
                m_report.StartLocation = Engine.Service.OfficeManager.GetActiveLocation();

                ///
                /// Prep the Tree structure
                ///
                treeNode = trSteps.Nodes.Add(Resource.getMessage("MSG_PRP_LBL_NODE"));

                // Each supported application gets its own properties-step class. For any other
                // application type s stays null, and the cast-and-assign on the next line throws,
                // which the catch turns into the load-failed exception.
                switch (Engine.Service.OfficeManager.ApplicationType)
                {
                    case OfficeAppType.Excel:
                        s = new CommonUI.Excel.StepReportProp();
                        break;
                    case OfficeAppType.PowerPoint:
                        s = new CommonUI.PowerPoint.StepReportProp();
                        break;
                    case OfficeAppType.Word:
                        s = new CommonUI.Word.StepReportProp();
                        break;
                }
                (s as StepReportProp).VersionUpdate = new StepReportProp.VersionUpdateDelegate(this.NotifyVersionChange);
                s.Initialize(this, m_report, treeNode);
                m_steps.Add(s);

                treeNode = trSteps.Nodes.Add(Resource.getMessage("MSG_PRP_LBL_SELECT_VPARMS"));
                s = new StepBurstKeys();
                s.Initialize(this, m_report, treeNode);
                // Colors the burst-keys node enabled or disabled from the start, before the user
                // first reaches it.
                CheckBurstStep((StepBurstKeys) s);
                m_steps.Add(s);

                treeNode = trSteps.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_SELECT_NODE"));
                // Kept in a separate local because its node is recolored after ShowStep, and s is
                // reused for later steps.
                StepBase viewStep = new StepReportView();
                viewStep.Initialize(this, m_report, treeNode);
                m_steps.Add(viewStep);
                
                // All element nodes, including any from embedded reports, hang below the view
                // step's node.
                AddElementSteps(m_report, treeNode);

                // check if no elements were found
                if (trSteps.Nodes.Count == 1 && trSteps.Nodes[0].GetNodeCount(true) == 0)
                {
                    throw new ApplicationException(Resource.getMessage("ERR_IMPWIZ_EMPTY_REPORT"));
                }

                treeNode = trSteps.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_FINISH"));
                s = new StepFinish();
                s.Initialize(this, m_report, treeNode);
                m_steps.Add(s);

                // Draw the tree and first Step
                m_StepIndex = 0;
                // Nodes are never collapsed afterwards, because trSteps_BeforeCollapse cancels
                // every collapse.
                trSteps.ExpandAll();
                // Shows index 0, the properties step, and sets up highlighting and buttons.
                ShowStep();

                // Done after ShowStep because AddElementSteps may have set this node to the
                // disabled color when the report is a parent report.
                viewStep.TreeNode.ForeColor = EnabledColor();
            }
            catch (Exception e)
            {
                string message = Resource.getMessage("ERR_IMPWIZ_DIALOG_LOAD_FAILED");

                // Log the error
                Log.LogException(e);
                // Only the localized message reaches the caller; the original exception is kept
                // only in the log.
                throw new ApplicationException(message);
            }

            // Modal, owned by the Office window. The result is OK or Cancel as set by the Finish
            // and Cancel handlers.
            return ShowDialog(Engine.Service.OfficeManager.GetOfficeWindow());
        }

        /// <summary>
        /// Adds one or more nodes to the tree view depending on the content of the specified report.
        /// </summary>
        /// <param name="report">the report being displayed</param>
        /// <param name="nd">the TreeViewNode to bind the additional node to.</param>
        private void AddElementSteps(Report report, TreeNode nd)
        {
            // verify each of the three bands exist before proceeding
            foreach (Page p in report.Pages)
            {
                string pagename;
                // Unnamed pages get a generic localized label in the tree.
                if (p.Name == string.Empty)
                {
                    pagename = Resource.getMessage("MSG_IMPWIZ_TREE_PAGE");
                }
                else
                {
                    pagename = p.Name;
                }
                // A page with no headers, bodies or footers adds no node at all.
                if (p.Headers.Count > 0 || p.Bodies.Count > 0 || p.Footers.Count > 0)
                {
                    // For a parent report the page and band levels are flattened, so elements
                    // attach directly to nd. In that case nd itself is what gets recolored below.
                    TreeNode pageNode = nd;
                    if (!report.IsParentReport)
                    {
                        pageNode = nd.Nodes.Add(pagename);
                    }
                    // Grouping nodes have no step of their own, so they are drawn in the disabled
                    // color.
                    pageNode.ForeColor = DisabledColor();

                    // Headers
                    if (p.Headers.Count > 0)
                    {
                        TreeNode headerNode = nd;
                        if (!report.IsParentReport)
                        {
                            headerNode = pageNode.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_HEADER"));
                            headerNode.ForeColor = DisabledColor();
                        }
                        // Header elements keep their collection order in both the tree and
                        // m_steps.
                        foreach (BaseReportElement ele in p.Headers)
                        {
                            AddWidget(headerNode, ele);
                        }
                    }
                    // Bodies
                    if (p.Bodies.Count > 0)
                    {
                        TreeNode bodyNode = nd;
                        if (!report.IsParentReport)
                        {
                            bodyNode = pageNode.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_BODY"));
                            bodyNode.ForeColor = DisabledColor();
                        }
                        // Body elements follow all headers of the same page in the list.
                        foreach (BaseReportElement ele in p.Bodies)
                        {
                            AddWidget(bodyNode, ele);
                        }
                    }
                    // Footer
                    if (p.Footers.Count > 0)
                    {
                        TreeNode footerNode = nd;
                        if (!report.IsParentReport)
                        {
                            footerNode = pageNode.Nodes.Add(Resource.getMessage("MSG_IMPWIZ_TREE_FOOTER"));
                            footerNode.ForeColor = DisabledColor();
                        }
                        // Footer elements come last within their page.
                        foreach (BaseReportElement ele in p.Footers)
                        {
                            AddWidget(footerNode, ele);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A widget that wraps an embedded report gets a node named after that report, and the
        /// report's pages are added beneath it through recursion. The widget itself gets no step.
        /// Any other element, including a widget without an embedded report, becomes a normal step.
        /// </summary>
        private void AddWidget(TreeNode parent, BaseReportElement ele)
        {
            if (ele is Widget)
            {
                if (ele.Report != null && ele.Report.IsEmbeddedReport)
                {
                    TreeNode nameNode = parent.Nodes.Add(ele.Report.Name);
                    nameNode.ForeColor = DisabledColor();

                    // The embedded report's own IsParentReport decides whether its page and band
                    // levels are flattened.
                    AddElementSteps(ele.Report, nameNode); // recurse
                    return;
                }
            }
            AddStep(parent, ele);
        }

        /// <summary>
        /// Adds a tree node and a DeferElement placeholder for one element, sets its visibility,
        /// and gives elements with an ID a unique name.
        /// </summary>
        private void AddStep(TreeNode parent, BaseReportElement ele)
        {
            // add the element to the tree view
            TreeNode treeNode = parent.Nodes.Add(ele.Name);
            // Indicate an element is conditional using a bold font
            if (ele.Conditional)
            {
                // Conditional elements use the preferences font for conditional items.
                treeNode.NodeFont = PreferencesManager.Instance().GetFont(PreferencesManager.FontSelector.FWConditionalItem);
            }
            // Change to reflect whether there is an ID in the element
            if (!string.IsNullOrEmpty(ele.ID))
            {
                // An element with an ID is navigable. Without one, ShowItem is false, so Next,
                // Back and tree navigation skip it, and its node is grayed.
                ele.ShowItem = true;
            }
            else
            {
                ele.ShowItem = false;
                treeNode.ForeColor = DisabledColor();
            }

            // create a DeferElement instance to wrap element
            DeferElement step = new DeferElement(this, ele, treeNode);
            // Only a placeholder is stored here; the application-specific step control is built
            // when ShowStep first reaches this index.
            m_steps.Add(step);
            
            // Verify that the element name is unique
            if (ele.ID != null)
            {
                // The check is against null, not empty, so an element with an empty ID is still
                // renamed even though it was hidden above. The desired name is derived from the
                // top-level report's name, also for elements of embedded reports.
                string desiredName = step.ReportElement.GenerateElementName(this.m_report.Name);
                // The name is made unique against the document's named ranges before the element's
                // step is ever shown.
                step.ReportElement.Name = Engine.Service.UIManager.ReportMgr.GetUniqueElementName(m_namedRangeList, desiredName, step.ReportElement);
            }

            // Assume Report.ContainsElements is true per above check in Execute method
            bnFinish.Enabled = true;
        }

        /// <summary>
        /// Swaps the step at m_StepIndex into pnlStep. Before that, a DeferElement at that index is
        /// replaced by a step built for the current Office application and the element type. The
        /// method then moves the highlight, resizes the form if needed, runs the step's own
        /// ShowStep and refreshes the buttons.
        /// </summary>
        private void ShowStep()
        {
            // Guards calls made before Execute has set the index to 0.
            if (m_StepIndex < 0) return;
            // Recorded now so the width can be restored after EnsureVisibleWithoutRightScrolling
            // changes it.
            this.m_trStepsWidth = this.trSteps.Width;
            StepBase s = null;

            // only make copies of the DeferElement instances
            // subsequent interactions will use the MyStep copy
            if (m_steps[m_StepIndex] is DeferElement)
            {
                // The placeholder supplies the element; its Type chooses the step class in each
                // application branch.
                DeferElement oStep = m_steps[m_StepIndex] as DeferElement;
                switch (Engine.Service.OfficeManager.ApplicationType)
                {
                    case OfficeAppType.Excel:
                        switch (oStep.ReportElement.Type)
                        {
                            case ReportElementType.Crosstab:
                                s = new CommonUI.Excel.StepCrossTab();
                                break;
                            case ReportElementType.Chart:
                                s = new CommonUI.Excel.StepChart();
                                break;
                            case ReportElementType.Image:
                                s = new CommonUI.Excel.StepGraphic();
                                break;
                            case ReportElementType.List:
                                s = new CommonUI.Excel.StepList();
                                break;
                            case ReportElementType.TextFrame:
                                s = new CommonUI.Excel.StepTextFrame();
                                break;
                            case ReportElementType.Repeater:
                                s = new CommonUI.Excel.StepRepeater();
                                break;
                            case ReportElementType.Hyperlink:
                                s = new CommonUI.Excel.StepHyperlink();
                                break;
                            case ReportElementType.RepeaterTable:
                                s = new CommonUI.Excel.StepRepeaterTable();
                                break;
                            case ReportElementType.RichText:
                                s = new CommonUI.Excel.StepRichText();
                                break;
                            case ReportElementType.Widget:
                                s = new CommonUI.Excel.StepWidget();
                                break;
                            case ReportElementType.Page:
                            case ReportElementType.HTML:
                            case ReportElementType.DataCube: // Leaving cell by cell drill through option blank and handling it through revalidate feature.
                            default:
                                // Page, HTML, DataCube and any unlisted type return here, before
                                // anything is displayed. The previous step stays on screen and
                                // m_ActiveStep is unchanged, although m_StepIndex already points
                                // at the new index.
                                return;
                        }
                        break;
                    case OfficeAppType.PowerPoint:
                        switch (oStep.ReportElement.Type)
                        {
                            case ReportElementType.Crosstab:
                                s = new CommonUI.PowerPoint.StepCrossTab();
                                break;
                            case ReportElementType.Chart:
                                s = new CommonUI.PowerPoint.StepChart();
                                break;
                            case ReportElementType.Image:
                                s = new CommonUI.PowerPoint.StepGraphic();
                                break;
                            case ReportElementType.List:
                                s = new CommonUI.PowerPoint.StepList();
                                break;
                            case ReportElementType.TextFrame:
                                s = new CommonUI.PowerPoint.StepTextFrame();
                                break;
                            case ReportElementType.Hyperlink:
                                s = new CommonUI.PowerPoint.StepHyperlink();
                                break;
                            case ReportElementType.Repeater:
                                s = new CommonUI.PowerPoint.StepRepeater();
                                break;
                            case ReportElementType.RepeaterTable:
                                s = new CommonUI.PowerPoint.StepRepeaterTable();
                                break;
                            case ReportElementType.RichText:
                                s = new CommonUI.PowerPoint.StepRepeater();
                                break;
                            case ReportElementType.Widget:
                                s = new CommonUI.PowerPoint.StepWidget();
                                break;
                            case ReportElementType.Page:
                            case ReportElementType.HTML:
                            case ReportElementType.DataCube: // Leaving cell by cell drill through option blank and handling it through revalidate feature.
                            default:
                                // Same early return for the PowerPoint branch.
                                return;
                        }
                        break;
                    case OfficeAppType.Word:
                        switch (oStep.ReportElement.Type)
                        {
                            case ReportElementType.Crosstab:
                                s = new CommonUI.Word.StepCrossTab();
                                break;
                            case ReportElementType.Chart:
                                s = new CommonUI.Word.StepChart();
                                break;
                            case ReportElementType.Image:
                                s = new CommonUI.Word.StepGraphic();
                                break;
                            case ReportElementType.List:
                                s = new CommonUI.Word.StepList();
                                break;
                            case ReportElementType.TextFrame:
                                s = new CommonUI.Word.StepTextFrame();
                                break;
                            case ReportElementType.Repeater:
                                s = new CommonUI.Word.StepRepeater();
                                break;
                            case ReportElementType.Hyperlink:
                                s = new CommonUI.Word.StepHyperlink();
                                break;
                            case ReportElementType.RepeaterTable:
                                s = new CommonUI.Word.StepRepeaterTable();
                                break;
                            case ReportElementType.RichText:
                                s = new CommonUI.Word.StepRichText();
                                break;
                            case ReportElementType.Widget:
                                s = new CommonUI.Word.StepWidget();
                                break;
                            case ReportElementType.Page:
                            case ReportElementType.HTML:
                            case ReportElementType.DataCube: // Leaving cell by cell drill through option blank and handling it through revalidate feature.
                            default:
                                // Same early return for the Word branch.
                                return;
                        }
                        break;
                    default:
                        // An unrecognised application type shows nothing new.
                        return;
                }

                if (s != null)
                {
                    // fix for PPT where step location is not yet known - use step location from previous step.
                    if (oStep.ReportElement.Location == string.Empty)
                    {
                        // step a bit futher as the elements do not have a proper Location property at this time
                        if (m_ActiveStep is StepReportView)
                        {
                            // active PowerPoint Slide as the offsets are relative to the top left corner of the Slide
                            if (Engine.Service.OfficeManager.ApplicationType == OfficeAppType.PowerPoint)
                            {
                                // Coming from the view step, the element takes the slide that is
                                // active now.
                                string activePPTSlide  = Engine.Service.OfficeManager.GetActiveLocation();
                                oStep.ReportElement.Location = activePPTSlide;
                            }
                        }
                        else if (Engine.Service.OfficeManager.ApplicationType == OfficeAppType.PowerPoint && this.m_StepIndex > 0)
                        {
                            // Otherwise the element inherits the location of the list entry just
                            // before it, when that entry is a report element. Example: at index 5
                            // it copies the location from index 4.
                            IStepBase previousStepElement = m_steps[(m_StepIndex - 1)] as IStepBase;
                            if (previousStepElement.IsReportElement == true)
                            {
                                // for PowerPoint pass along the Slide from the previous element, to support an element per slide
                                string previousElementLocation = previousStepElement.ReportElement.Location;
                                oStep.ReportElement.Location = previousElementLocation;
                            }
                        }
                    }

                    // The new step is initialized from the placeholder.
                    s.Initialize(oStep);
                    // The list entry is overwritten with the concrete step, so a later visit to
                    // this index takes the else branch and reuses it with its state.
                    m_steps[m_StepIndex] = s;
                }
            }
            else
            {
                // Fixed steps, and elements already converted, are used as they are.
                s = m_steps[m_StepIndex] as StepBase;
            }

            // remove old highlighting and apply new highlighting
            if (m_ActiveStep != null)
            {

                // The old node goes back to the tree's default colors, not to the enabled or
                // disabled preference colors.
                m_ActiveStep.TreeNode.BackColor = trSteps.BackColor;
                m_ActiveStep.TreeNode.ForeColor = trSteps.ForeColor;
            }
            // The new step's node is drawn with the system highlight colors.
            s.TreeNode.BackColor = SystemColors.Highlight;
            s.TreeNode.ForeColor = SystemColors.HighlightText;

            // The new control is appended before the old one is removed, so the panel is never
            // empty. Index 0 is then the old control.
            pnlStep.Controls.Add(s);
            if (pnlStep.Controls.Count > 1)
                pnlStep.Controls.RemoveAt(0);
            // Defaults to true when the setting is absent.
            if (ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true))
            {
                if (s.Height > pnlStep.Height)
                {
                    // The form grows by the overflow. Example: a 500-pixel-high step in a
                    // 448-pixel panel adds 52 pixels to the form height. The form never shrinks
                    // here.
                    this.Height = this.Height + s.Height - pnlStep.Height;
                }
                if (s.Width > pnlStep.Width)
                {
                    this.Width = this.Width + s.Width - pnlStep.Width;
                }
            }
            s.Dock = DockStyle.Fill;
            // Captured before the step runs its own ShowStep, so focus can be returned to the tree
            // if the user was navigating there.
            Control focusedControl = ActiveControl;


            // save the current item in the TreeView
            m_ActiveStep = s;

            // perform any Step level pre-processing
            s.ShowStep();

            // Scrolls the node into view; for top-level nodes this may resize the tree pane.
            EnsureVisibleWithoutRightScrolling(m_ActiveStep.TreeNode);
            // Puts back the width recorded at the start of this method, undoing the tree-width
            // change just made.
            this.trSteps.Width = m_trStepsWidth;

            // Needs m_ActiveStep, which was set above.
            setButtonState();
            if (focusedControl is TreeView)
            {
                // Keeps keyboard navigation in the tree after the step panel has changed.
                focusedControl.Select();
            }
        }

        /// <summary>
        /// Only top-level nodes trigger resizing. A node wider than 160 makes the tree 20 pixels
        /// wider than the node, with the splitter at that x and the panel 3 pixels further right.
        /// Example: a 200-pixel node gives a 220-pixel tree, the splitter at 220 and the panel at
        /// 223. Narrower nodes reset the tree to 180 pixels.
        /// </summary>
        private void EnsureVisibleWithoutRightScrolling(TreeNode node)
        {
            node.EnsureVisible();

            // when on an element define, dynamically re-size the tree control to match the size of the element name.
            if (node.Parent == null) 
            {
                if (160 < node.Bounds.Width)
                {
                    trSteps.Size = new Size(20 + node.Bounds.Width, trSteps.Size.Height);
                    spltBody.Location = new Point(20 + node.Bounds.Width, spltBody.Location.Y);
                    pnlStep.Location = new Point(23 + node.Bounds.Width, spltBody.Location.Y);
                }
                else
                {
                    trSteps.Size = new Size(180, trSteps.Size.Height);
                    spltBody.Location = new Point(180, 48);
                    pnlStep.Location = new Point(183, 48);
                }
            }
        }

        /// <summary>
        /// Determine if this Object (IStepBase) has a visual element that requires navigation
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        private bool IsStepShowItem(object step)
        {
            // Only IStepBase entries with ShowItem true count as navigable; any other object
            // counts as hidden.
            if (step is IStepBase)
            {
                if ((step as IStepBase).ShowItem == true)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Moves back to the nearest navigable step. The search stops at index 0 even if that step
        /// is hidden. Example: from index 3 with 2 and 1 hidden, the index goes 2, 1, 0 and step 0
        /// is shown.
        /// </summary>
        private void bnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // if on first step, no navigation needed, return 
                // the step is already visable
                if (m_StepIndex <= 0)
                {
                    // Clamps an index that is 0 or negative and simply redisplays the first step.
                    m_StepIndex = 0;
                    ShowStep();
                    return;
                }

                // move back one step, check if valid, 
                // if not look back for more steps
                m_StepIndex--;
                while (IsStepShowItem(m_steps[m_StepIndex]) == false)
                {
                    // if first collection element, stop
                    m_StepIndex--;
                    if (m_StepIndex == 0) break;
                }

                // show selected step
                ShowStep();

            }
            catch (Exception except)
            {
                // The error is shown and logged, and the wizard stays open at whatever index was
                // reached.
                string message = Resource.getMessage("ERR_IMPWIZ_DIALOG_OPEN_FAIL");
                Service.Instance.UIManager.DoMessage(message, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(message)); 
                Log.LogException(except);
            }

        }

        /// <summary>
        /// Moves forward to the nearest navigable step and stops at the last entry, the finish
        /// step, even if it is hidden. Example: with 6 entries, going from 2 with 3 and 4 hidden
        /// lands on 5.
        /// </summary>
        private void bnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // if last index (finish index), return
                if (m_StepIndex >= (m_steps.Count - 1))
                {
                    // Clamps the index at the last entry and redisplays it.
                    m_StepIndex = m_steps.Count - 1;
                    ShowStep();
                    return;
                }

                m_StepIndex++;

                // The burst step's visibility is rechecked before the skip loop reads ShowItem,
                // because it can depend on choices made in earlier steps.
                if ( m_steps[m_StepIndex] is StepBurstKeys )
                {
                    CheckBurstStep((StepBurstKeys) m_steps[m_StepIndex]);
                }

                while (IsStepShowItem(m_steps[m_StepIndex]) == false)
                {
                    // if last collection element, stop
                    m_StepIndex++;
                    if (m_StepIndex == (m_steps.Count - 1)) break;
                }


                // show selected step
                ShowStep();
            }
            catch (Exception except)
            {
                // Next reports the load-failed message, while Back uses the open-failed message.
                string message = Resource.getMessage("ERR_IMPWIZ_DIALOG_LOAD_FAILED");
                Service.Instance.UIManager.DoMessage(message, MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(message)); 
                Log.LogException(except);
            }
        }

        private void bnFinish_Click(object sender, EventArgs e)
        {
            // Set before Close, so the ShowDialog call in Execute returns OK.
            DialogResult = DialogResult.OK;

            // cleanup any remaining resources, events
            Cleanup();
            Close();
            System.Windows.Forms.Application.DoEvents(); // since we're not kept alive by a form...

        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            // ShowDialog in Execute returns Cancel.
            DialogResult = DialogResult.Cancel;

            // cleanup any remaining resources, events
            Cleanup();
            Close();
            System.Windows.Forms.Application.DoEvents(); // since we're not kept alive by a form...
        }

        private void Cleanup()
        {
            // Each entry is cast to IStepBase by the foreach, but only report-properties steps are
            // cleaned up.
            foreach (IStepBase o in m_steps)
            {
                if (o is StepReportProp)
                    (o as StepReportProp).Cleanup();
            }
        }

        /// <summary>
        /// Together with ExpandAll and the hidden plus/minus buttons, this keeps the whole step
        /// tree expanded at all times.
        /// </summary>
        private void trSteps_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // we don't want any nodes to collapse, cancel it
            e.Cancel = true;
        }

        /// <summary>
        /// Reentrancy flag. While it is set, BeforeSelect lets a selection through; it is set
        /// around the code's own SelectedNode assignments.
        /// </summary>
        private bool selectionInProgress = false;
        /// <summary>
        /// Every mouse or keyboard selection is first cancelled. The wizard then picks the node to
        /// select itself, after the current step has validated.
        /// </summary>
        private void trSteps_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (selectionInProgress)
            {
                return;
            }
            // Selections made by code while the flag is clear are cancelled too.
            e.Cancel = true;

            // TreeViewAction could also be from code, we are only handling mouse/keyboard clicks
            if (e.Action != TreeViewAction.ByMouse && e.Action != TreeViewAction.ByKeyboard)
            {
                return;
            }

            selectionInProgress = true;
            // An invalid current step blocks leaving it; the old node stays selected.
            if (m_ActiveStep.ValidateStep())
            {
                // This assignment raises BeforeSelect again, and the flag lets that inner call
                // through.
                trSteps.SelectedNode = getAvailableNode(e.Node, e.Action == TreeViewAction.ByKeyboard);
            }
            selectionInProgress = false;
        }

        /// <summary>
        /// Set by trSteps_KeyDown and consumed (reset) on the next call to getAvailableNode.
        /// </summary>
        private bool upKey = false;
        /// <summary>
        /// Starts at the requested node and walks the tree until it finds a node whose Tag is a
        /// navigable entry of m_steps, then shows that step. Forward order visits the first child,
        /// else the next sibling, climbing to parents as needed. Backward order goes into the
        /// previous sibling's last child one level deep, else to the previous sibling, climbing as
        /// needed. The return value is the node that was reached, or the starting node if none was
        /// found.
        /// </summary>
        private TreeNode getAvailableNode(TreeNode nd, bool keyboard)
        {
            // use down key when iterating tree 
            bool forward = !upKey;
            upKey = false;

            bool fromLastStep = false;

            TreeNode result = nd;
            while (nd != null)
            {
                if (nd.Tag != null)
                {
                    // Tags are matched against list entries with IndexOf.
                    int index = m_steps.IndexOf(nd.Tag);
                    if ((index >= 0) && (IsStepShowItem(m_steps[index]) == true))
                    {
                        m_StepIndex = index;

                        ShowStep();
                        if (fromLastStep)
                            result = nd;
                        // Returns the requested node itself when it was already usable; otherwise
                        // the node the walk reached.
                        return result;
                    }
                }

                if (forward)
                {   // select First node in Nodes collection, 
                    // if no nodes, move to next positional node
                    if (nd.Nodes.Count > 0)
                    {
                        nd = nd.Nodes[0];
                    }
                    else
                    {
                        while (nd.NextNode == null)
                        {
                            nd = nd.Parent;
                        }
                        nd = nd.NextNode;
                    }
                }
                else
                {
                    // select Previous element. If no PrevNode, move up widget level where not 
                    // taken from one widget to another widget.
                    if (nd.PrevNode != null && nd.PrevNode.Nodes.Count > 0)
                    {
                        nd = nd.PrevNode.Nodes[nd.PrevNode.Nodes.Count - 1];
                    }
                    else
                    {
                        while (nd.PrevNode == null)
                        {
                            nd = nd.Parent;
                        }
                        nd = nd.PrevNode;
                    }
                }

                // From here on a match is a different node from the one requested.
                fromLastStep = true;
            }
            return result;
        }

        /// <summary>
        /// Tabbing into the tree can leave its selection out of step with the shown step. This
        /// resyncs it, using the flag so BeforeSelect does not cancel the change.
        /// </summary>
        private void trSteps_GotFocus(object sender, EventArgs e)
        {
            // make sure selected node is the active node
            // occurs when tabbing into the control
            if (m_ActiveStep != null)
            {
                if (m_ActiveStep.TreeNode != null)
                {
                    if (trSteps.SelectedNode != m_ActiveStep.TreeNode)
                    {
                        selectionInProgress = true;
                        trSteps.SelectedNode = m_ActiveStep.TreeNode;
                        selectionInProgress = false;
                    }
                }
            }
        }

        /// <summary>
        /// KeyDown is raised before the tree moves the selection, so an Up arrow makes the next
        /// getAvailableNode walk backward. Any other key resets the flag to forward.
        /// </summary>
        private void trSteps_KeyDown(object sender, KeyEventArgs e)
        {
            // save the setting so we can apply it
            // in order to find the proper avaiable object
            upKey = (e.KeyCode == Keys.Up);
        }
        private void ImportWizard_Activated(object sender, EventArgs e)
        {
            // workaround to keep this modless dialog on top.
            this.BringToFront();
        }

        /// <summary>
        /// Reached through the VersionUpdate delegate set in Execute; recolors every burst-keys
        /// step in the list.
        /// </summary>
        private void NotifyVersionChange()
        {
            foreach (IStepBase o in m_steps)
            {
                if (o is StepBurstKeys)
                    CheckBurstStep(o as StepBurstKeys);
            }
        }

        /// <summary>
        /// ShowItem is read after checkStep runs, and the node color follows it.
        /// </summary>
        private void CheckBurstStep(StepBurstKeys step)
        {
            step.checkStep();
            if (step.ShowItem == true)
            {
                step.TreeNode.ForeColor = EnabledColor();
            }
            else
            {
                step.TreeNode.ForeColor = DisabledColor();
            }

        }
        public bool isPageBreakNone()
        {
            // Reads m_report, so it is meaningful only after Execute has assigned the report.
            return this.m_report.PageBreakType == ReportPageBreakType.None;
        }

        /// <summary>
        /// Every button needs the active step to validate. Next also needs a later entry, and Back
        /// an earlier one. Example: with 6 entries at index 5 and a valid step, Next is disabled
        /// and Back and Finish are enabled. The last line then makes Enter trigger Finish.
        /// </summary>
        public void setButtonState()
        {
            // is step valid, check that we have room for a next button
            bool valid = m_ActiveStep.ValidateStep();
            // The non-short-circuit & makes no difference here, because valid has already been
            // computed.
            bnNext.Enabled = (m_StepIndex < (m_steps.Count - 1)) & valid;
            bnBack.Enabled = (m_StepIndex > 0) & valid;
            bnFinish.Enabled = valid;
            if (bnNext.Enabled) AcceptButton = bnNext;
            else AcceptButton = bnFinish;
        }

        /// <summary>
        /// Finds every list entry whose ReportElement is this element by reference and recolors its
        /// node from ShowItem. Nothing happens when no entry matches.
        /// </summary>
        public void UpdateTreeNode(BaseReportElement ele)
        {
            for (int i = 0; i < m_steps.Count; i++)
            {
                if (m_steps[i] is IStepBase)
                {
                    IStepBase o = m_steps[i] as IStepBase;
                    if (o.ReportElement == ele)
                    {
                        if (o.ShowItem)
                        {
                            o.TreeNode.ForeColor = EnabledColor();
                        }
                        else
                        {
                            o.TreeNode.ForeColor = DisabledColor();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called by the PreferencesManager, this method
        /// applies the foreign color to the defined controls.
        /// </summary>
        /// <param name="pm"></param>
        public void SetPreferences(PreferencesManager pm)
        {
            // Workaround:
            // The LLA preference wasn't being applied to this form until the first 
            // progress of Next/Back buttons.  The following is then the default
            // call into this already abstracted procedure
            //
            pm.SetForeColor(PreferencesManager.ColorSelector.FWButton, new Control[] { this.bnCancel, this.bnFinish, this.bnBack, this.bnNext });
        }

        private Color EnabledColor()
        {
            // The color is read from the preferences on each call, so later recolors follow
            // preference changes.
            return PreferencesManager.Instance().GetColor(PreferencesManager.ColorSelector.FWEnabledItem);
        }

        private Color DisabledColor()
        {
            // Disabled nodes also mark tree entries that navigation skips.
            return PreferencesManager.Instance().GetColor(PreferencesManager.ColorSelector.FWDisabledItem);
        }

        private void ImportWizard_Load(object sender, EventArgs e)
        {
        }
    }
}
