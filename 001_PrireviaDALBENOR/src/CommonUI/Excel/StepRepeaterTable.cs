using System;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.DALBENOR.CommonUI.Excel
{
	/// <summary>
	/// Wizard step for a repeater table. The two spinners write the row and column limits straight
	/// into the report element as the values change.
	/// </summary>
	public class StepRepeaterTable : StepElement, IOfficeUserControl
	{
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown spnRowLimit;
        private System.Windows.Forms.NumericUpDown spnMaxCols;
		private System.Windows.Forms.Label lblMaxRows;
		private System.Windows.Forms.Label lblMaxColumns;

		public StepRepeaterTable() : base()
		{
            InitializeComponent();
            lblMaxRows.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_LIMIT_ROWS");
            lblMaxColumns.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_LIMIT_COLS");
            PreferencesManager.AttachControl(this);
            Visible = true;
		}

        #region IOfficeUserControl Members

        public void SetPreferences(PreferencesManager pm)
        {
            Control[] controls = new Control[] {
                lblMaxRows,
                lblMaxColumns
            };
            pm.SetForeColor(PreferencesManager.ColorSelector.TaskpaneText, controls);
            pm.SetStandardFont(controls); 
        }

        #endregion

        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            // Both Initialize overloads mark the element as a repeater table after the base step
            // is initialized.
            m_ElementType = COCElementTypes.RepeaterTable;
        }
        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node);
            m_ElementType = COCElementTypes.RepeaterTable;
        }

		private void spnRowLimit_ValueChanged(object sender, EventArgs e)
		{
			// Value is a decimal. The limit stored on the element is capped at Maximum (32000) and
			// cast to int.
			if (spnRowLimit.Value > spnRowLimit.Maximum)
				m_ReportElement.LimitRows = (int)spnRowLimit.Maximum;
			else
				m_ReportElement.LimitRows = (int)spnRowLimit.Value;
		}

		private void spnMaxCols_ValueChanged(object sender, EventArgs e)
		{
			if (spnMaxCols.Value > spnMaxCols.Maximum)
				m_ReportElement.LimitCols = (int)spnMaxCols.Maximum;
			else
				m_ReportElement.LimitCols = (int)spnMaxCols.Value;
		}

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each SetChildIndex(..., 0) moves a control to the front. txtReport, from the base step,
        /// is moved last, so it ends up on top of the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.spnRowLimit = new System.Windows.Forms.NumericUpDown();
            this.spnMaxCols = new System.Windows.Forms.NumericUpDown();
            this.lblMaxRows = new System.Windows.Forms.Label();
            this.lblMaxColumns = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spnRowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMaxCols)).BeginInit();
            this.SuspendLayout();
            // 
            // spnRowLimit
            // 
            this.spnRowLimit.Location = new System.Drawing.Point(4, 163);
            this.spnRowLimit.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spnRowLimit.Name = "spnRowLimit";
            this.spnRowLimit.Size = new System.Drawing.Size(55, 20);
            this.spnRowLimit.TabIndex = 20;
            this.spnRowLimit.ValueChanged += new System.EventHandler(this.spnRowLimit_ValueChanged);
            // 
            // spnMaxCols
            // 
            this.spnMaxCols.Location = new System.Drawing.Point(4, 189);
            this.spnMaxCols.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spnMaxCols.Name = "spnMaxCols";
            this.spnMaxCols.Size = new System.Drawing.Size(55, 20);
            this.spnMaxCols.TabIndex = 21;
            this.spnMaxCols.ValueChanged += new System.EventHandler(this.spnMaxCols_ValueChanged);
            // 
            // lblMaxRows
            // 
            this.lblMaxRows.AutoSize = true;
            this.lblMaxRows.Location = new System.Drawing.Point(65, 165);
            this.lblMaxRows.Name = "lblMaxRows";
            this.lblMaxRows.Size = new System.Drawing.Size(64, 13);
            this.lblMaxRows.TabIndex = 22;
            this.lblMaxRows.Text = "lblMaxRows";
            // 
            // lblMaxColumns
            // 
            this.lblMaxColumns.AutoSize = true;
            this.lblMaxColumns.Location = new System.Drawing.Point(65, 191);
            this.lblMaxColumns.Name = "lblMaxColumns";
            this.lblMaxColumns.Size = new System.Drawing.Size(77, 13);
            this.lblMaxColumns.TabIndex = 23;
            this.lblMaxColumns.Text = "lblMaxColumns";
            // 
            // StepRepeaterTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spnRowLimit);
            this.Controls.Add(this.spnMaxCols);
            this.Controls.Add(this.lblMaxColumns);
            this.Controls.Add(this.lblMaxRows);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepRepeaterTable";
            this.Size = new System.Drawing.Size(418, 220);
            this.Controls.SetChildIndex(this.lblMaxRows, 0);
            this.Controls.SetChildIndex(this.lblMaxColumns, 0);
            this.Controls.SetChildIndex(this.spnMaxCols, 0);
            this.Controls.SetChildIndex(this.spnRowLimit, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spnRowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMaxCols)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
