/*
 * Shows data sources in a sortable details list with Add, Edit and Delete buttons, and acts on
 * nothing itself: every user action is turned into an event whose arguments carry the selected
 * row's Tag, or null for Add. A caller fills the list through ClearList, AddColumnHeaders and
 * AddListItem, reports results through the Show methods, and turns the buttons on and off with
 * EnableEdit and EnableDelete. The shared sorter holds the current sort column and direction,
 * which column clicks and the Edit button change before re-sorting. Each event is invoked
 * directly, so each needs a subscriber before the user can trigger it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core = Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.Office.Framework.DatasourceManager
{
    public class DataSourceManagerViewPanel : UserControl, IDataSourceManagerView, IOfficeUserControl
    {
        private IContainer components;
        private ListView listDataSources;
        private Button bnAdd;
        private Button bnEdit;
        private Button bnDelete;

        /// <summary>
        /// Comparer installed as the list's ListViewItemSorter; listDataSources.Sort() applies
        /// whatever SortColumn and Order it holds at that moment.
        /// </summary>
        ListViewColumnSorter m_Sorter = new ListViewColumnSorter();

        /// <summary>
        /// Resource texts replace the designer's literal button captions, and Edit and Delete start
        /// disabled until the caller enables them for a selection.
        /// </summary>
        public DataSourceManagerViewPanel()
        {
            this.InitializeComponent();
            
            this.bnEdit.Text = Resource.getMessage("MSG_EDIT");
            this.bnAdd.Text = Resource.getMessage("MSG_ADD");
            this.bnDelete.Text = Resource.getMessage("MSG_DELETE");

            this.bnEdit.Enabled = false;
            this.bnDelete.Enabled = false;
            this.listDataSources.SelectedIndexChanged += new EventHandler(listDataSources_SelectedIndexChanged);
            this.listDataSources.ListViewItemSorter = m_Sorter;
            this.listDataSources.ColumnClick += new ColumnClickEventHandler(listDataSources_ColumnClick);
            this.listDataSources.MouseDoubleClick += new MouseEventHandler(listDataSources_MouseDoubleClick);
            this.listDataSources.KeyUp += new KeyEventHandler(listDataSources_KeyUp);
            this.listDataSources.KeyPress += new KeyPressEventHandler(listDataSources_KeyPress);
            
            this.m_Sorter.Order = SortOrder.Ascending;

            Core::UI.Forms.PreferencesManager.AttachControl(this);
            // base.OnSizeChanged raises SizeChanged, so each resize runs UpdateColumnWidths
            // through this handler and again in the override below; after a first pass that
            // widened the last column the spare width is zero, so the second pass changes nothing.
            this.SizeChanged += DataSourceManagerViewPanel_SizeChanged;
        }

        private void DataSourceManagerViewPanel_SizeChanged(object sender, EventArgs e)
        {
            this.UpdateColumnWidths();
        }

        /// <summary>
        /// Stretches or shrinks only the last column so the columns exactly fill the client width.
        /// Example: client width 600 with columns 200, 150, 100 gives extraWidth 150 and a last
        /// column of 250; with client width 300 the extra is -150, the last column would become
        /// -50, so it is sized to its content instead. With no columns nothing happens.
        /// </summary>
        public void UpdateColumnWidths()
        {
            int columnCount = listDataSources.Columns.Count;
            int indexLast = columnCount - 1;
            if (0 <= indexLast)
            {
                // Find the difference between the sum of column widths & the overall width of the list control.
                int extraWidth = listDataSources.ClientRectangle.Width;
                foreach (ColumnHeader column in listDataSources.Columns)
                {
                    extraWidth -= column.Width;
                }

                if (0 <= listDataSources.Columns[indexLast].Width + extraWidth)
                {
                    // Add resize the last column.
                    listDataSources.Columns[indexLast].Width += extraWidth;
                    // The None style leaves the width just assigned as it is.
                    listDataSources.Columns[indexLast].AutoResize(ColumnHeaderAutoResizeStyle.None);
                }
                else // Resize the last column in manner of ColumnHeaderAutoResizeStyle.ColumnContent
                {
                    listDataSources.Columns[indexLast].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
        }

        /// <summary>
        /// Applies the panel's look: backgrounds, buttons lined up against the list's right edge,
        /// Add as the primary button and Edit and Delete as standard ones, to match the hover
        /// handlers below. Accessible names are the current button caption followed by a resource
        /// suffix, and the list gets the suffix alone.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetBackColor(SystemColors.Window, Color.Transparent, this);
            pm.SetButtonArray(this.listDataSources.Right, this.bnAdd, this.bnEdit, this.bnDelete);
            
            string prireviaSystems = Resource.getMessage("MSG_PRIREVIA_SYSTEMS");
            pm.SetAccessibleName(this.bnAdd, this.bnAdd.Text + prireviaSystems, this.bnAdd);
            pm.SetAccessibleName(this.bnDelete, this.bnDelete.Text + prireviaSystems, this.bnDelete);
            pm.SetAccessibleName(this.bnEdit, this.bnEdit.Text + prireviaSystems, this.bnEdit);
            pm.SetAccessibleName(this.listDataSources, prireviaSystems, this.listDataSources);

            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, this.listDataSources);

            pm.SetButtonStandard(this.bnDelete, this.bnEdit);
            pm.SetButtonPrimary(this.bnAdd);
        }

        #region protected methods

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.UpdateColumnWidths();
        }

        /// <summary>
        /// Marking every typed character handled stops the list's default processing of keystrokes.
        /// </summary>
        void listDataSources_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Delete is checked first and needs a selection; key value 187 with Shift raises Add even
        /// with nothing selected; F5 raises TestConnection only for a selected row. Every key is
        /// marked handled.
        /// </summary>
        void listDataSources_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if( e.KeyCode == Keys.Delete )
            {
                if (this.listDataSources.SelectedItems.Count > 0)
                {
                    ConfirmDelete();
                }
            }
            else if (e.KeyValue == 187 && e.Shift)
            {
                AddDatasource(this, new DataSourceManagerEventArgs(null));
            }
            else if (this.listDataSources.SelectedItems.Count > 0)
            {
                if (e.KeyCode == Keys.F5)
                {
                    TestConnection(this, new DataSourceManagerEventArgs(this.listDataSources.SelectedItems[0].Tag));
                }
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Modal dialog owned by this panel, showing the short error with the details as extended
        /// text.
        /// </summary>
        public void ShowTestConnectionFailure(string err, string details)
        {
            var e = new MessageBoxEx { Text = Resource.getMessage("MSG_TEST_CONNECTION_CAPTION"), ErrorMessage = err, ExtendedMessage = details };
            e.ShowDialog(this);
        }

        public void ShowTestConnectionSuccess()
        {
            MessageBox.Show(this, Resource.getMessage("MSG_SERVER_TEST_OK"), Resource.getMessage("MSG_TEST_CONNECTION_CAPTION"));
        }

        /// <summary>
        /// The parameter name is formatted into the resource message; unlike the other dialogs, no
        /// owner window is passed.
        /// </summary>
        public void ShowInvalidParameter(string parameter)
        {
            MessageBox.Show(Resource.getMessage("MSG_DSM_INVALIDPARAM", parameter), Resource.getMessage("MSG_TEST_CONNECTION_CAPTION"));
        }

        void listDataSources_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listDataSources.SelectedItems.Count>0)
            {
                EditDatasource(this, new DataSourceManagerEventArgs(this.listDataSources.SelectedItems[0].Tag));
            }
        }

        /// <summary>
        /// Clicking the sorted column flips its direction; clicking another column sorts it
        /// descending first. Example: sorted by column 0 ascending, clicking 0 gives descending,
        /// then clicking 2 sorts column 2 descending.
        /// </summary>
        void listDataSources_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (m_Sorter.SortColumn == e.Column)
            {
                if (m_Sorter.Order == SortOrder.Ascending)
                    m_Sorter.Order = SortOrder.Descending;
                else
                    m_Sorter.Order = SortOrder.Ascending;
            }
            else
            {
                m_Sorter.SortColumn = e.Column;
                m_Sorter.Order = SortOrder.Descending;
            }
            listDataSources.Sort();
        }

        public void ClearList()
        {
            this.listDataSources.Items.Clear();
        }

        /// <summary>
        /// Splits the list's current width among the columns in proportion to each header string's
        /// length. The strings are resource keys, translated later in AddColumnHeader, so key
        /// length, not displayed text, sets the share. Example: width 668 with keys of length 2 and
        /// 6 gives 167 and 501. The total length must be above zero.
        /// </summary>
        public void AddColumnHeaders(string[] headers)
        {
            int widths = 0;
            for (int i = 0; i < headers.Length; i++)
                widths += headers[i].Length;
            for (int i = 0; i < headers.Length; i++)
            {
                int width = (listDataSources.Width * headers[i].Length) / widths;
                AddColumnHeader(headers[i], width);
            }
        }

        /// <summary>
        /// The first string becomes the row text in the first column and the rest become subitems;
        /// the tag is what the events later hand back.
        /// </summary>
        public void AddListItem(string[] datasourceInfo, object tag)
        {
            ListViewItem li = new ListViewItem(datasourceInfo);
            li.Tag = tag;
            this.listDataSources.Items.Add(li);
        }

        private void AddColumnHeader(string headerTxt, int width)
        {
            ColumnHeader column = new ColumnHeader();
            column.Text = Resource.getMessage(headerTxt);
            column.Width = width;
            this.listDataSources.Columns.Add(column);
        }

        #endregion

        public event EventHandler<DataSourceManagerEventArgs> AddDatasource;

        public event EventHandler<DataSourceManagerEventArgs> EditDatasource;

        public event EventHandler<DataSourceManagerEventArgs> ItemSelected;
        
        public event EventHandler<DataSourceManagerEventArgs> DeleteDatasource;

        public event EventHandler<DataSourceManagerEventArgs> TestConnection;

        #region private methods
        private void bnAdd_Click(object sender, EventArgs e)
        {
            AddDatasource(this, new DataSourceManagerEventArgs(null));
        }

        /// <summary>
        /// Selection changes usually arrive as a deselect followed by a select, so moving to
        /// another row raises ItemSelected with a null tag and then with the new row's tag.
        /// </summary>
        void listDataSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listDataSources.SelectedItems.Count > 0)
                ItemSelected(this, new DataSourceManagerEventArgs(this.listDataSources.SelectedItems[0].Tag));
            else
                ItemSelected(this, new DataSourceManagerEventArgs(null));
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            ConfirmDelete();
        }

        /// <summary>
        /// Only the first selected row is used, which matches the list's single-selection setting.
        /// On Yes the row is not removed here: the DeleteDatasource subscriber must refresh the
        /// list, and both buttons are disabled because no row remains selected for them.
        /// </summary>
        private void ConfirmDelete()
        {
            if (this.listDataSources.SelectedItems.Count == 0)
                return;
            string confirmDelete = Resource.getMessage("MSG_CONFIRMDELETEMESSAGE", this.listDataSources.SelectedItems[0].Text);
            if (MessageBox.Show(this, confirmDelete, Resource.getMessage("MSG_CONFIRMDELETE"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DeleteDatasource(this, new DataSourceManagerEventArgs(this.listDataSources.SelectedItems[0].Tag));
                EnableDelete(false);
                EnableEdit(false);
            }
        }

        /// <summary>
        /// After the edit handler returns, the list is re-sorted so a changed row moves into place;
        /// an Order of None would leave it unsorted, so it is switched to Ascending first.
        /// </summary>
        private void bnEdit_Click(object sender, EventArgs e)
        {
            if (this.listDataSources.SelectedItems.Count > 0)
                EditDatasource(this, new DataSourceManagerEventArgs(this.listDataSources.SelectedItems[0].Tag));
            if (m_Sorter.Order == SortOrder.None)
                m_Sorter.Order = SortOrder.Ascending;
            listDataSources.Sort();
        }
        public void EnableEdit(bool enable)
        {
            this.bnEdit.Enabled = enable;
        }
        public void EnableDelete(bool delete)
        {
            this.bnDelete.Enabled = delete;
        }
        #endregion

        /// <summary>
        /// The hover handlers swap between hover and regular styles of the same kind SetPreferences
        /// gave each button: primary for Add, standard for Edit and Delete.
        /// </summary>
        private void bnAdd_MouseEnter(object sender, System.EventArgs e)
        {
            PreferencesManager.ButtonPrimaryHover(sender as System.Windows.Forms.Button);
        }

        private void bnAdd_MouseLeave(object sender, System.EventArgs e)
        {
            PreferencesManager.ButtonPrimaryRegular(sender as System.Windows.Forms.Button);
        }

        private void bnEdit_MouseEnter(object sender, System.EventArgs e)
        {
            PreferencesManager.ButtonStandardHover(sender as System.Windows.Forms.Button);
        }

        private void bnEdit_MouseLeave(object sender, System.EventArgs e)
        {
            PreferencesManager.ButtonStandardRegular(sender as System.Windows.Forms.Button);
        }

        private void bnDelete_MouseEnter(object sender, System.EventArgs e)
        {
            PreferencesManager.ButtonStandardHover(sender as System.Windows.Forms.Button);
        }

        private void bnDelete_MouseLeave(object sender, System.EventArgs e)
        {
            PreferencesManager.ButtonStandardRegular(sender as System.Windows.Forms.Button);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list is anchored on all four sides so it grows with the panel, while the buttons
        /// stay pinned bottom-right. MultiSelect is off, which is why the handlers read only
        /// SelectedItems[0].
        /// </summary>
        private void InitializeComponent()
        {
            this.listDataSources = new System.Windows.Forms.ListView();
            this.bnAdd = new System.Windows.Forms.Button();
            this.bnEdit = new System.Windows.Forms.Button();
            this.bnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listDataSources
            // 
            this.listDataSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listDataSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listDataSources.FullRowSelect = true;
            this.listDataSources.HideSelection = false;
            this.listDataSources.Location = new System.Drawing.Point(0, 0);
            this.listDataSources.Margin = new System.Windows.Forms.Padding(4);
            this.listDataSources.MultiSelect = false;
            this.listDataSources.Name = "listDataSources";
            this.listDataSources.Size = new System.Drawing.Size(668, 254);
            this.listDataSources.TabIndex = 0;
            this.listDataSources.UseCompatibleStateImageBehavior = false;
            this.listDataSources.View = System.Windows.Forms.View.Details;
            // 
            // bnAdd
            // 
            this.bnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnAdd.AutoSize = true;
            this.bnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnAdd.Location = new System.Drawing.Point(348, 260);
            this.bnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.bnAdd.Name = "bnAdd";
            this.bnAdd.Size = new System.Drawing.Size(100, 29);
            this.bnAdd.TabIndex = 1;
            this.bnAdd.Text = "Add";
            this.bnAdd.UseVisualStyleBackColor = true;
            this.bnAdd.Click += new System.EventHandler(this.bnAdd_Click);
            this.bnAdd.MouseEnter += new System.EventHandler(this.bnAdd_MouseEnter);
            this.bnAdd.MouseLeave += new System.EventHandler(this.bnAdd_MouseLeave);
            // 
            // bnEdit
            // 
            this.bnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnEdit.AutoSize = true;
            this.bnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnEdit.Location = new System.Drawing.Point(456, 260);
            this.bnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.bnEdit.Name = "bnEdit";
            this.bnEdit.Size = new System.Drawing.Size(100, 29);
            this.bnEdit.TabIndex = 2;
            this.bnEdit.Text = "Edit";
            this.bnEdit.UseVisualStyleBackColor = true;
            this.bnEdit.Click += new System.EventHandler(this.bnEdit_Click);
            this.bnEdit.MouseEnter += new System.EventHandler(this.bnEdit_MouseEnter);
            this.bnEdit.MouseLeave += new System.EventHandler(this.bnEdit_MouseLeave);
            // 
            // bnDelete
            // 
            this.bnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnDelete.AutoSize = true;
            this.bnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnDelete.Location = new System.Drawing.Point(564, 260);
            this.bnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(100, 29);
            this.bnDelete.TabIndex = 3;
            this.bnDelete.Text = "Delete";
            this.bnDelete.UseVisualStyleBackColor = true;
            this.bnDelete.Click += new System.EventHandler(this.bnDelete_Click);
            this.bnDelete.MouseEnter += new System.EventHandler(this.bnDelete_MouseEnter);
            this.bnDelete.MouseLeave += new System.EventHandler(this.bnDelete_MouseLeave);
            // 
            // DataSourceManagerViewPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bnDelete);
            this.Controls.Add(this.bnEdit);
            this.Controls.Add(this.bnAdd);
            this.Controls.Add(this.listDataSources);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DataSourceManagerViewPanel";
            this.Size = new System.Drawing.Size(673, 302);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #region visibility

        /// <summary>
        /// Explicit implementation forwarding to Control's own VisibleChanged event and Visible
        /// property, so interface users subscribe to and read the same state as the control itself.
        /// </summary>
        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get { return base.Visible; }
        }

        #endregion

    }
}
