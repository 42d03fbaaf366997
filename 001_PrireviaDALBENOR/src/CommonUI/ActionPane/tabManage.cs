using System;
using System.Drawing;
using System.Windows.Forms;

using Prirevia.Office.Framework.UI.Forms;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.ActionPane
{
    /// <summary>
    /// The Manage tab of the action pane: a choice between all report elements and only the
    /// imported ones, the report tree (placed into pnlReports by the pane) and the properties of
    /// the selected report or element. The report tree handles the choice and fills the grid.
    /// </summary>
    public class tabManage : UserControl, IOfficeUserControl
    {
        private ucActionPane m_ActionsPane;
        private Label lbTabName;
        public RadioButton radViewAll;
        public RadioButton radViewSubset;
        public Panel pnlReports;
        private Splitter splitter;
        public PropertyGrid propertyReport;

        public tabManage(ucActionPane pane)
        {
            m_ActionsPane = pane;
            InitializeComponent();

            lbTabName.Text = Resource.getMessage("MSG_MANAGETAB_TITLE");
            radViewAll.Text = Resource.getMessage("MSG_MANAGETAB_VIEW_ALL");
            radViewSubset.Text = Resource.getMessage("MSG_MANAGETAB_VIEW_SUBSET");
            // Registers the tab for preference updates, which arrive through SetPreferences.
            PreferencesManager.AttachControl(this);
        }

        #region IOfficeUserControl Members
        public void SetPreferences(PreferencesManager pm)
        {
            // The report tree is placed into pnlReports by the pane, so the accessible name is set
            // on the panel.
            pm.SetAccessibleName(pnlReports, Resource.getMessage("MSG_MANAGETAB_TITLE_DETAIL"), null);
            pm.SetBackColor(SystemColors.Window, SystemColors.Window, this);
            pm.SetStandardFont(new Control[] { lbTabName, radViewAll, radViewSubset });
        }
        #endregion

        /// <summary>
        /// Docking follows the reverse of the Controls.Add order. The fill panel is added first so
        /// it takes only the space left over. The labels and radio buttons are added last so they
        /// stack at the top as title, "all", then "subset".
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTabName = new Label();
            this.radViewAll = new RadioButton();
            this.radViewSubset = new RadioButton();
            this.pnlReports = new Panel();
            this.splitter = new Splitter();
            this.propertyReport = new PropertyGrid();
            this.SuspendLayout();
            // 
            // lbTabName
            // 
            this.lbTabName.Dock = DockStyle.Top;
            this.lbTabName.Name = "lbTabName";
            this.lbTabName.Size = new Size(256, 20);
            this.lbTabName.TabIndex = 0;
            // 
            // radViewAll
            // 
            this.radViewAll.Dock = DockStyle.Top;
            this.radViewAll.Name = "radViewAll";
            this.radViewAll.Size = new Size(256, 20);
            this.radViewAll.TabIndex = 1;
            // 
            // radViewSubset
            // 
            this.radViewSubset.Checked = true;
            this.radViewSubset.Dock = DockStyle.Top;
            this.radViewSubset.Name = "radViewSubset";
            this.radViewSubset.Size = new Size(256, 20);
            this.radViewSubset.TabIndex = 2;
            this.radViewSubset.TabStop = true;
            // 
            // pnlReports
            // 
            this.pnlReports.Dock = DockStyle.Fill;
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.TabIndex = 3;
            // 
            // splitter
            // 
            this.splitter.Dock = DockStyle.Bottom;
            this.splitter.Name = "splitter";
            // 
            // propertyReport
            // 
            this.propertyReport.Dock = DockStyle.Bottom;
            this.propertyReport.HelpVisible = false;
            this.propertyReport.Name = "propertyReport";
            this.propertyReport.Size = new Size(256, 150);
            this.propertyReport.TabIndex = 4;
            this.propertyReport.ToolbarVisible = false;
            // 
            // tabManage
            // 
            this.Controls.Add(this.pnlReports);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.propertyReport);
            this.Controls.Add(this.radViewSubset);
            this.Controls.Add(this.radViewAll);
            this.Controls.Add(this.lbTabName);
            this.Name = "tabManage";
            this.Size = new Size(256, 356);
            this.ResumeLayout(false);
        }
    }
}
