/*
 * A wizard step for a cross-tab element that adds a row limit, a column limit and a
 * repeat-header-rows option to the shared element step. Both Initialize overloads copy LimitRows,
 * LimitCols and RepeatRows into the controls after the base step has loaded, and the change
 * handlers copy the values back. As a result, the element holds what the controls show. The
 * spinners also push their value on Leave, which commits a number typed into the box.
 */
using System;
using System.Windows.Forms;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3;

using System.Reflection;
using System.ComponentModel;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepCrossTab : StepElement , IOfficeUserControl
    {
        private System.Windows.Forms.NumericUpDown spnLimitRows;
        private System.Windows.Forms.Label lblLimitRows;
        private System.Windows.Forms.NumericUpDown spnLimitCols;
        private System.Windows.Forms.Label lblLimitCols;
        private System.Windows.Forms.CheckBox ckRepeatHeaders;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Runs after StepElement's constructor, which hid the control; it swaps the designer
        /// captions for resource text and then shows the step.
        /// </summary>
        public StepCrossTab()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
            this.lblLimitRows.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_ROWS");
            this.lblLimitCols.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_COLS");
            this.ckRepeatHeaders.Text = Resource.getMessage("MSG_IMPWIZ_REPEAT_HEADROWS");
            PreferencesManager.AttachControl(this);
            this.Visible = true;
            logEntry.Exit();

        }
        public void SetPreferences(PreferencesManager pm)
        {
            Control[] x = { lblLimitRows, lblLimitCols,ckRepeatHeaders };
            pm.SetForeColor(PreferencesManager.ColorSelector.WizardText, x);
            pm.SetStandardFont(x);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.spnLimitRows = new System.Windows.Forms.NumericUpDown();
            this.lblLimitRows = new System.Windows.Forms.Label();
            this.spnLimitCols = new System.Windows.Forms.NumericUpDown();
            this.lblLimitCols = new System.Windows.Forms.Label();
            this.ckRepeatHeaders = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).BeginInit();
            this.SuspendLayout();
            // 
            // txtReport
            // 
            this.txtReport.AccessibleDescription = "Report Name ";
            this.txtReport.AccessibleName = "Report Name ";
            // 
            // spnLimitRows
            // 
            this.spnLimitRows.Location = new System.Drawing.Point(3, 206);
            this.spnLimitRows.Maximum = new decimal(new int[] {
            32760,
            0,
            0,
            0});
            this.spnLimitRows.Name = "spnLimitRows";
            this.spnLimitRows.Size = new System.Drawing.Size(44, 26);
            this.spnLimitRows.TabIndex = 24;
            this.spnLimitRows.ValueChanged += new System.EventHandler(this.spnLimitRows_ValueChanged);
            this.spnLimitRows.Leave += new System.EventHandler(this.spnLimitRows_ValueChanged);
            // 
            // lblLimitRows
            // 
            this.lblLimitRows.AutoSize = true;
            this.lblLimitRows.Location = new System.Drawing.Point(60, 208);
            this.lblLimitRows.Name = "lblLimitRows";
            this.lblLimitRows.Size = new System.Drawing.Size(97, 20);
            this.lblLimitRows.TabIndex = 23;
            this.lblLimitRows.Text = "lblLimitRows";
            // 
            // spnLimitCols
            // 
            this.spnLimitCols.Location = new System.Drawing.Point(4, 238);
            this.spnLimitCols.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.spnLimitCols.Name = "spnLimitCols";
            this.spnLimitCols.Size = new System.Drawing.Size(44, 26);
            this.spnLimitCols.TabIndex = 26;
            this.spnLimitCols.ValueChanged += new System.EventHandler(this.spnLimitCols_ValueChanged);
            this.spnLimitCols.Leave += new System.EventHandler(this.spnLimitCols_ValueChanged);
            // 
            // lblLimitCols
            // 
            this.lblLimitCols.AutoSize = true;
            this.lblLimitCols.Location = new System.Drawing.Point(60, 238);
            this.lblLimitCols.Name = "lblLimitCols";
            this.lblLimitCols.Size = new System.Drawing.Size(88, 20);
            this.lblLimitCols.TabIndex = 25;
            this.lblLimitCols.Text = "lblLimitCols";
            // 
            // ckRepeatHeaders
            // 
            this.ckRepeatHeaders.AutoSize = true;
            this.ckRepeatHeaders.Location = new System.Drawing.Point(4, 176);
            this.ckRepeatHeaders.Name = "ckRepeatHeaders";
            this.ckRepeatHeaders.Size = new System.Drawing.Size(165, 24);
            this.ckRepeatHeaders.TabIndex = 22;
            this.ckRepeatHeaders.Text = "ckRepeatHeaders";
            this.ckRepeatHeaders.CheckedChanged += new System.EventHandler(this.ckRepeatHeaders_CheckedChanged);
            // 
            // StepCrossTab
            // 
            this.Controls.Add(this.ckRepeatHeaders);
            this.Controls.Add(this.spnLimitCols);
            this.Controls.Add(this.lblLimitCols);
            this.Controls.Add(this.spnLimitRows);
            this.Controls.Add(this.lblLimitRows);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepCrossTab";
            this.Size = new System.Drawing.Size(418, 291);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.lblLimitRows, 0);
            this.Controls.SetChildIndex(this.spnLimitRows, 0);
            this.Controls.SetChildIndex(this.lblLimitCols, 0);
            this.Controls.SetChildIndex(this.spnLimitCols, 0);
            this.Controls.SetChildIndex(this.ckRepeatHeaders, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public override void Initialize(DeferElement ele)
        {
            base.Initialize (ele);
            // The NumericUpDown Value setter throws ArgumentOutOfRangeException outside
            // Minimum..Maximum, here 0 to 32760 rows and 0 to 63 columns, so the element's limits
            // must already lie in that range. A changed value also raises ValueChanged, which
            // stores the same number back.
            spnLimitRows.Value = m_ReportElement.LimitRows;
            spnLimitCols.Value = m_ReportElement.LimitCols;
            ckRepeatHeaders.Checked = m_ReportElement.RepeatRows;

            // Assigned after the controls are loaded; ValidateStep passes it to the element-name
            // check.
            m_ElementType = COCElementTypes.Crosstab;
        }
        public override void Initialize(IImport parent, BaseReportElement ele,TreeNode node)
        {
            base.Initialize(parent,ele, node);
            
            spnLimitRows.Value = m_ReportElement.LimitRows;
            spnLimitCols.Value = m_ReportElement.LimitCols;
            ckRepeatHeaders.Checked = m_ReportElement.RepeatRows;

            m_ElementType = COCElementTypes.Crosstab;

        }

        /// <summary>
        /// Reading Value also commits any text typed into the box, which is why Leave is wired to
        /// this handler too. The cast to int drops any fraction, so a spinner at 120 stores
        /// LimitRows = 120.
        /// </summary>
        private void spnLimitRows_ValueChanged(object sender, System.EventArgs e)
        {
            if (spnLimitRows.Value > spnLimitRows.Maximum)
                m_ReportElement.LimitRows = (int)spnLimitRows.Maximum;
            else
                m_ReportElement.LimitRows = (int)spnLimitRows.Value;
        }

        private void spnLimitCols_ValueChanged(object sender, System.EventArgs e)
        {
            if (spnLimitCols.Value > spnLimitCols.Maximum)
                m_ReportElement.LimitCols = (int)spnLimitCols.Maximum;
            else
                m_ReportElement.LimitCols = (int)spnLimitCols.Value;
        }

        /// <summary>
        /// Also runs when Initialize loads a RepeatRows value that differs from the box, which
        /// simply stores the loaded value again.
        /// </summary>
        private void ckRepeatHeaders_CheckedChanged(object sender, System.EventArgs e)
        {
            m_ReportElement.RepeatRows = ckRepeatHeaders.Checked;
        }
        #region |  IOfficeUserControl Members |
        event System.EventHandler IOfficeUserControl.VisibleChanged
        {
            add      { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }
        bool IOfficeUserControl.Visible { get { return this.Visible; } }
        #endregion
    }
}
