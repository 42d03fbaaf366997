/*
 * Wizard step control for a list element with three settings: a row limit, a column limit and
 * whether header rows repeat. The constructor builds the controls, gives them localized labels and
 * attaches the control to PreferencesManager; SetPreferences then styles the labels and checkbox.
 * Both Initialize overloads copy LimitRows, LimitCols and RepeatRows from the inherited
 * m_ReportElement into the controls and set the type to List. The control handlers write each
 * setting straight back to that element. The designer caps the spinners at 32000 rows and 63
 * columns, and both use the NumericUpDown default minimum of 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepList : StepElement, Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
    {
        private System.Windows.Forms.NumericUpDown spnLimitCols;
        private System.Windows.Forms.Label lblLimitCols;
        private System.Windows.Forms.NumericUpDown spnLimitRows;
        private System.Windows.Forms.Label lblLimitRows;
        private System.Windows.Forms.CheckBox ckRepeatHeaders;
        private System.ComponentModel.Container components;

        public StepList()
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            InitializeComponent();
            lblLimitRows.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_ROWS");
            lblLimitCols.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_COLS");
            ckRepeatHeaders.Text = Resource.getMessage("MSG_IMPWIZ_REPEAT_HEADROWS");
            PreferencesManager.AttachControl(this);
            this.Visible = true;
            log.Exit();
        }

        public void SetPreferences(Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
        {
            // The two spinners are not in this array, so they keep their own color and font.
            Control[] controls = new Control[] { lblLimitRows, lblLimitCols, ckRepeatHeaders };
            pm.SetForeColor(Office.Framework.UI.Forms.PreferencesManager.ColorSelector.Requester, controls);
            pm.SetStandardFont(controls);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here.
            if (disposing && components != null)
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
            this.spnLimitCols = new System.Windows.Forms.NumericUpDown();
            this.lblLimitCols = new System.Windows.Forms.Label();
            this.spnLimitRows = new System.Windows.Forms.NumericUpDown();
            this.lblLimitRows = new System.Windows.Forms.Label();
            this.ckRepeatHeaders = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).BeginInit();
            this.SuspendLayout();
            // 
            // txtReport
            // 
            this.txtReport.AccessibleDescription = "Report Name ";
            this.txtReport.AccessibleName = "Report Name ";
            // 
            // spnLimitCols
            // 
            this.spnLimitCols.Location = new System.Drawing.Point(4, 243);
            this.spnLimitCols.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.spnLimitCols.Name = "spnLimitCols";
            this.spnLimitCols.Size = new System.Drawing.Size(65, 26);
            this.spnLimitCols.TabIndex = 30;
            this.spnLimitCols.ValueChanged += new System.EventHandler(this.spnLimitCols_ValueChanged);
            this.spnLimitCols.Leave += new System.EventHandler(this.spnLimitCols_ValueChanged);
            // 
            // lblLimitCols
            // 
            this.lblLimitCols.AutoSize = true;
            this.lblLimitCols.Location = new System.Drawing.Point(75, 243);
            this.lblLimitCols.Name = "lblLimitCols";
            this.lblLimitCols.Size = new System.Drawing.Size(88, 20);
            this.lblLimitCols.TabIndex = 29;
            this.lblLimitCols.Text = "lblLimitCols";
            // 
            // spnLimitRows
            // 
            this.spnLimitRows.Location = new System.Drawing.Point(4, 211);
            this.spnLimitRows.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spnLimitRows.Name = "spnLimitRows";
            this.spnLimitRows.Size = new System.Drawing.Size(65, 26);
            this.spnLimitRows.TabIndex = 28;
            this.spnLimitRows.ValueChanged += new System.EventHandler(this.spnLimitRows_ValueChanged);
            this.spnLimitRows.Leave += new System.EventHandler(this.spnLimitRows_ValueChanged);
            // 
            // lblLimitRows
            // 
            this.lblLimitRows.AutoSize = true;
            this.lblLimitRows.Location = new System.Drawing.Point(75, 211);
            this.lblLimitRows.Name = "lblLimitRows";
            this.lblLimitRows.Size = new System.Drawing.Size(97, 20);
            this.lblLimitRows.TabIndex = 27;
            this.lblLimitRows.Text = "lblLimitRows";
            // 
            // ckRepeatHeaders
            // 
            this.ckRepeatHeaders.AutoSize = true;
            this.ckRepeatHeaders.Location = new System.Drawing.Point(3, 176);
            this.ckRepeatHeaders.Name = "ckRepeatHeaders";
            this.ckRepeatHeaders.Size = new System.Drawing.Size(165, 24);
            this.ckRepeatHeaders.TabIndex = 21;
            this.ckRepeatHeaders.Text = "ckRepeatHeaders";
            this.ckRepeatHeaders.CheckedChanged += new System.EventHandler(this.ckRepeatHeaders_CheckedChanged);
            // 
            // StepList
            // 
            this.Controls.Add(this.ckRepeatHeaders);
            this.Controls.Add(this.spnLimitCols);
            this.Controls.Add(this.lblLimitCols);
            this.Controls.Add(this.spnLimitRows);
            this.Controls.Add(this.lblLimitRows);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepList";
            this.Size = new System.Drawing.Size(418, 291);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.lblLimitRows, 0);
            this.Controls.SetChildIndex(this.spnLimitRows, 0);
            this.Controls.SetChildIndex(this.lblLimitCols, 0);
            this.Controls.SetChildIndex(this.spnLimitCols, 0);
            this.Controls.SetChildIndex(this.ckRepeatHeaders, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            // Setting NumericUpDown.Value outside 0..32000 (or 0..63 for columns) throws
            // ArgumentOutOfRangeException, so the stored limits must lie in those ranges. Each
            // assignment also fires ValueChanged, which writes the same value back.
            spnLimitRows.Value = m_ReportElement.LimitRows;
            spnLimitCols.Value = m_ReportElement.LimitCols;
            ckRepeatHeaders.Checked = m_ReportElement.RepeatRows;
            m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.List;
        }

        /// <summary>
        /// Does the same as the other overload; the only difference is the base initialization it
        /// calls first.
        /// </summary>
        public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele, System.Windows.Forms.TreeNode node)
        {
            base.Initialize(parent, ele, node);
            spnLimitRows.Value = m_ReportElement.LimitRows;
            spnLimitCols.Value = m_ReportElement.LimitCols;
            ckRepeatHeaders.Checked = m_ReportElement.RepeatRows;
            m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.List;
        }

        /// <summary>
        /// Runs on ValueChanged and also on Leave, so a value typed into the box is committed when
        /// focus moves away. The value is clamped to Maximum and cast to int, which drops any
        /// fraction: 32000 stays 32000, and a value above it would be stored as 32000.
        /// </summary>
        private void spnLimitRows_ValueChanged(object sender, EventArgs e)
        {
            if (spnLimitRows.Value > spnLimitRows.Maximum)
                m_ReportElement.LimitRows = (int)spnLimitRows.Maximum;
            else
                m_ReportElement.LimitRows = (int)spnLimitRows.Value;
        }

        /// <summary>
        /// Same pattern as the row limit, with a maximum of 63: a value of 63 is stored as 63, and
        /// anything above it would be stored as 63.
        /// </summary>
        private void spnLimitCols_ValueChanged(object sender, EventArgs e)
        {
            if (spnLimitCols.Value > spnLimitCols.Maximum)
                m_ReportElement.LimitCols = (int)spnLimitCols.Maximum;
            else
                m_ReportElement.LimitCols = (int)spnLimitCols.Value;
        }

        /// <summary>
        /// Writes the checkbox state to RepeatRows on every toggle, including the one Initialize
        /// triggers.
        /// </summary>
        private void ckRepeatHeaders_CheckedChanged(object sender, EventArgs e)
        {
            m_ReportElement.RepeatRows = ckRepeatHeaders.Checked;
        }

        #region IOfficeUserControl
        /// <summary>
        /// Explicit IOfficeUserControl members forward to the inherited Control event and property.
        /// </summary>
        event EventHandler Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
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

        bool Office.Framework.UI.Forms.IOfficeUserControl.Visible
        {
            get
            {
                return base.Visible;
            }
        }
        #endregion
    }
}
