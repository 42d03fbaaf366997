using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BrinoVo.Datasource;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Threading;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.ActionPane
{
    /// <summary>
    /// Searches the server content below the folder selected in the Portal tab and imports a
    /// found report through the action pane.
    /// </summary>
    public class fmSearch : Form
    {
        private ucActionPane m_ActionsPane;
        private PortalNode m_Scope;

        private Label lblSearch;
        private TextBox txtSearch;
        private Button bnSearch;
        private ListView lvResults;
        private Button bnImport;
        private Button bnClose;

        public fmSearch()
        {
            InitializeComponent();
            Text = Resource.getMessage("MSG_SEARCH_TITLE");
            lblSearch.Text = Resource.getMessage("MSG_SEARCH_TEXT");
            bnSearch.Text = Resource.getMessage("MSG_SEARCH_SEARCH");
            bnImport.Text = Resource.getMessage("MSG_PORTALTAB_IMPORT_CONTENT");
            bnClose.Text = Resource.getMessage("MSG_IMPWIZ_CANCEL");
        }

        /// <summary>
        /// The search runs in the given folder node and below.
        /// </summary>
        public void Initialize(ucActionPane pane, PortalNode scope)
        {
            m_ActionsPane = pane;
            m_Scope = scope;
            lvResults.SmallImageList = PortalTreeImages.IconImageList;
        }

        private void bnSearch_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text starts no request, and the list keeps the results of
            // the previous search.
            if (txtSearch.Text.Trim().Length == 0)
                return;
            try
            {
                lvResults.Items.Clear();
                // The button stays disabled until Search_Callback runs, or until the catch below
                // re-enables it if starting the request throws.
                bnSearch.Enabled = false;
                IDataSource ds = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, m_Scope.DataSourceURL);
                IReportStore store = ReportStore.Create(ds);
                // The search is limited to the scope node's SearchPath, so it covers that folder
                // and everything below it. Results arrive in Search_Callback.
                store.ReportSearch_Asynch(Search_Callback, txtSearch.Text.Trim(), m_Scope.SearchPath, string.Empty, string.Empty, string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                bnSearch.Enabled = true;
                Prirevia.Office.Framework.Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        private void Search_Callback(RequestInfo r)
        {
            bnSearch.Enabled = true;
            // The form may have been closed while the request ran. In that case no results are
            // added.
            if (IsDisposed)
                return;
            if (r.State == ResponseStateEnum.Success)
            {
                // On success the response object is read as a list of PortalNode. Each row keeps
                // its node in Tag so that import can use it.
                foreach (PortalNode node in (r.ResponseObject as List<PortalNode>))
                {
                    ListViewItem item = new ListViewItem(node.DefaultName, node.ImageKey);
                    item.SubItems.Add(node.SearchPath);
                    item.Tag = node;
                    lvResults.Items.Add(item);
                }
            }
            else if (r.Error != null)
            {
                Prirevia.Office.Framework.Service.Instance.UIManager.DoErrorMessage(r.Error);
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // Import is offered only for exactly one selected result that is not a container.
            bnImport.Enabled = lvResults.SelectedItems.Count == 1 && !(lvResults.SelectedItems[0].Tag as PortalNode).IsContainer();
        }

        private void bnImport_Click(object sender, EventArgs e)
        {
            if (lvResults.SelectedItems.Count != 1)
                return;
            PortalNode node = lvResults.SelectedItems[0].Tag as PortalNode;
            // The form closes before the import starts, so the import runs without this dialog
            // open.
            Close();
            m_ActionsPane.ImportReport(node, true);
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the text box starts the search, the same as the AcceptButton.
            if (e.KeyCode == Keys.Enter)
                bnSearch_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.bnSearch = new Button();
            this.lvResults = new ListView();
            this.bnImport = new Button();
            this.bnClose = new Button();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(8, 11);
            this.lblSearch.Name = "lblSearch";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.Location = new Point(8, 28);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(290, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // bnSearch
            // 
            this.bnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bnSearch.Location = new Point(304, 26);
            this.bnSearch.Name = "bnSearch";
            this.bnSearch.Size = new Size(80, 23);
            this.bnSearch.TabIndex = 1;
            this.bnSearch.Click += new EventHandler(this.bnSearch_Click);
            // 
            // lvResults
            // 
            this.lvResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvResults.Columns.Add(string.Empty, 150);
            this.lvResults.Columns.Add(string.Empty, 220);
            this.lvResults.FullRowSelect = true;
            this.lvResults.HeaderStyle = ColumnHeaderStyle.None;
            this.lvResults.HideSelection = false;
            this.lvResults.Location = new Point(8, 56);
            this.lvResults.MultiSelect = false;
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new Size(376, 200);
            this.lvResults.TabIndex = 2;
            this.lvResults.View = View.Details;
            this.lvResults.SelectedIndexChanged += new EventHandler(delegate(object s, EventArgs a) { UpdateButtons(); });
            this.lvResults.DoubleClick += new EventHandler(this.bnImport_Click);
            // 
            // bnImport
            // 
            this.bnImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnImport.Enabled = false;
            this.bnImport.Location = new Point(218, 264);
            this.bnImport.Name = "bnImport";
            this.bnImport.Size = new Size(80, 23);
            this.bnImport.TabIndex = 3;
            this.bnImport.Click += new EventHandler(this.bnImport_Click);
            // 
            // bnClose
            // 
            this.bnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnClose.DialogResult = DialogResult.Cancel;
            this.bnClose.Location = new Point(304, 264);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new Size(80, 23);
            this.bnClose.TabIndex = 4;
            this.bnClose.Click += new EventHandler(this.bnClose_Click);
            // 
            // fmSearch
            // 
            this.AcceptButton = this.bnSearch;
            this.CancelButton = this.bnClose;
            this.ClientSize = new Size(392, 295);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.bnSearch);
            this.Controls.Add(this.lvResults);
            this.Controls.Add(this.bnImport);
            this.Controls.Add(this.bnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
