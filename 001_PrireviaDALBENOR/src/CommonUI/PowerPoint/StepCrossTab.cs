/*
 * Edits a crosstab element's import settings: row and column limits, import as a chart, and inline
 * image rendering. Both Initialize overloads copy the element's values into the controls while
 * m_bLoading is set, then clear it and call UpdateUI once. Every control event funnels into
 * UpdateUI. UpdateUI writes the checkboxes and the limits back to m_ReportElement and disables the
 * limit and image controls when chart import is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework;

using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Engine.ReportData;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.PowerPoint {
    public class StepCrossTab : StepElement, IOfficeUserControl {
        private System.Windows.Forms.NumericUpDown spnLimitRows;
        private System.Windows.Forms.Label lblLimitRows;
        private System.Windows.Forms.NumericUpDown spnLimitCols;
        private System.Windows.Forms.Label lblLimitCols;
        private System.Windows.Forms.CheckBox ckChart;
        private System.Windows.Forms.CheckBox ckImage;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Starts true, so any control event raised before Initialize finishes makes UpdateUI
        /// return without touching m_ReportElement.
        /// </summary>
        private bool m_bLoading = true;

        public StepCrossTab() {
            ILogEntry iLogEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            InitializeComponent();
            lblLimitRows.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_ROWS");
            lblLimitCols.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_COLS");
            ckChart.Text = Resource.getMessage("MSG_IMPWIZ_IMPORTCHART");
            ckImage.Text = Resource.getMessage("MSG_IMPWIZ_IMPORT_IMAGES_INLINE");
            Visible = false;
            PreferencesManager.AttachControl(this);
            Visible = true;
            iLogEntry.Exit();
        }
        /// <summary>
        /// Declared with new, so it hides the StepElement member: a call made through a StepElement
        /// reference does not reach this version.
        /// </summary>
        public new void SetPreferences(PreferencesManager pm) {
            Control[] arrayControls = new Control[] { lblLimitRows,lblLimitCols,ckChart,spnLimitRows
                                         ,spnLimitCols,this.bnNewSlide };
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlText, arrayControls);
            pm.SetStandardFont(arrayControls);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both limit spinners get a Maximum of 25 and keep the default Minimum of 0. Leave is
        /// wired to the same handlers as ValueChanged, so UpdateUI also runs when focus leaves a
        /// spinner. Each SetChildIndex(…, 0) moves a control to the front, so ckImage, set last,
        /// ends on top.
        /// </summary>
        private void InitializeComponent() {
            this.spnLimitRows = new System.Windows.Forms.NumericUpDown();
            this.lblLimitRows = new System.Windows.Forms.Label();
            this.spnLimitCols = new System.Windows.Forms.NumericUpDown();
            this.lblLimitCols = new System.Windows.Forms.Label();
            this.ckChart = new System.Windows.Forms.CheckBox();
            this.ckImage = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).BeginInit();
            this.SuspendLayout();
            
            this.bnNewSlide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnNewSlide.ForeColor = System.Drawing.SystemColors.ControlText;
            
            this.txtReport.AccessibleDescription = "Report Name "; 
            this.txtReport.AccessibleName = "Report Name "; 
            
            this.spnLimitRows.Location = new System.Drawing.Point(4, 223);
            this.spnLimitRows.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnLimitRows.Name = "spnLimitRows";
            this.spnLimitRows.Size = new System.Drawing.Size(44, 20);
            this.spnLimitRows.TabIndex = 24;
            this.spnLimitRows.ValueChanged += new System.EventHandler(this.spnLimitRows_ValueChanged);
            this.spnLimitRows.Leave += new System.EventHandler(this.spnLimitRows_ValueChanged);
            
            this.lblLimitRows.AutoSize = true;
            this.lblLimitRows.Location = new System.Drawing.Point(60, 225);
            this.lblLimitRows.Name = "lblLimitRows";
            this.lblLimitRows.Size = new System.Drawing.Size(65, 13);
            this.lblLimitRows.TabIndex = 23;
            this.lblLimitRows.Text = "lblLimitRows";
            
            this.spnLimitCols.Location = new System.Drawing.Point(4, 255);
            this.spnLimitCols.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnLimitCols.Name = "spnLimitCols";
            this.spnLimitCols.Size = new System.Drawing.Size(44, 20);
            this.spnLimitCols.TabIndex = 26;
            this.spnLimitCols.ValueChanged += new System.EventHandler(this.spnLimitCols_ValueChanged);
            this.spnLimitCols.Leave += new System.EventHandler(this.spnLimitCols_ValueChanged);

            this.lblLimitCols.AutoSize = true;
            this.lblLimitCols.Location = new System.Drawing.Point(60, 255);
            this.lblLimitCols.Name = "lblLimitCols";
            this.lblLimitCols.Size = new System.Drawing.Size(58, 13);
            this.lblLimitCols.TabIndex = 25;
            this.lblLimitCols.Text = "lblLimitCols";
            
            this.ckChart.AutoSize = true;
            this.ckChart.Location = new System.Drawing.Point(4, 175);
            this.ckChart.Name = "ckChart";
            this.ckChart.Size = new System.Drawing.Size(63, 17);
            this.ckChart.TabIndex = 22;
            this.ckChart.Text = "ckChart";
            this.ckChart.CheckedChanged += new System.EventHandler(this.ckChart_CheckedChanged);
            
            this.ckImage.AutoSize = true;
            this.ckImage.Location = new System.Drawing.Point(4, 198);
            this.ckImage.Name = "ckImage";
            this.ckImage.Size = new System.Drawing.Size(67, 17);
            this.ckImage.TabIndex = 32;
            this.ckImage.Text = "ckImage";
            this.ckImage.CheckedChanged += new System.EventHandler(this.ckImage_CheckedChanged);
            
            this.Controls.Add(this.ckImage);
            this.Controls.Add(this.ckChart);
            this.Controls.Add(this.spnLimitCols);
            this.Controls.Add(this.lblLimitCols);
            this.Controls.Add(this.spnLimitRows);
            this.Controls.Add(this.lblLimitRows);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepCrossTab";
            this.Size = new System.Drawing.Size(418, 285);
            this.Controls.SetChildIndex(this.bnNewSlide, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.lblLimitRows, 0);
            this.Controls.SetChildIndex(this.spnLimitRows, 0);
            this.Controls.SetChildIndex(this.lblLimitCols, 0);
            this.Controls.SetChildIndex(this.spnLimitCols, 0);
            this.Controls.SetChildIndex(this.ckChart, 0);
            this.Controls.SetChildIndex(this.ckImage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The column Maximum is replaced before Value is assigned because NumericUpDown throws
        /// ArgumentOutOfRangeException outside Minimum..Maximum. The row Maximum stays 25, so a
        /// stored LimitRows of 30, for example, throws here. Events raised by these assignments are
        /// ignored by UpdateUI while m_bLoading is true.
        /// </summary>
        public override  void Initialize(DeferElement ele) {
            m_bLoading = true;
            base.Initialize(ele);
            spnLimitCols.Maximum = Engine.Service.OfficeManager.GetMaxSupportedCols();
            spnLimitRows.Value = m_ReportElement.LimitRows;
            spnLimitCols.Value = m_ReportElement.LimitCols;
            ckChart.Checked = m_ReportElement.ImportAsChart;
            ckImage.Checked = m_ReportElement.RenderImagesInline;            
            m_ElementType = COCElementTypes.Crosstab;
            m_bLoading = false;
            UpdateUI();
        }

        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node) {
            m_bLoading = true;
            base.Initialize(parent, ele, node);
            spnLimitCols.Maximum = Engine.Service.OfficeManager.GetMaxSupportedCols();
            spnLimitRows.Value = m_ReportElement.LimitRows;
            spnLimitCols.Value = m_ReportElement.LimitCols;
            ckChart.Checked = m_ReportElement.ImportAsChart;
            ckImage.Checked = m_ReportElement.RenderImagesInline;
            m_ElementType = COCElementTypes.Crosstab;
            m_bLoading = false;
            UpdateUI();
        }


        private void spnLimitRows_ValueChanged(object sender, System.EventArgs e) {
            UpdateUI();
        }

        private void spnLimitCols_ValueChanged(object sender, System.EventArgs e) {
            UpdateUI();
        }

        private void ckChart_CheckedChanged(object sender, System.EventArgs e) {
            UpdateUI();
        }

        private void ckImage_CheckedChanged(object sender, System.EventArgs e) {
            UpdateUI();
        }
        /// <summary>
        /// Runs from every control event. While loading it returns at once, since the controls then
        /// hold designer defaults or partly loaded values.
        /// </summary>
        private void UpdateUI() {
            if (m_bLoading) return;
            m_ReportElement.ImportAsChart = ckChart.Checked;
            m_ReportElement.RenderImagesInline = ckImage.Checked;

            //settings don't apply for chart
            this.spnLimitCols.Enabled = !ckChart.Checked;
            this.spnLimitRows.Enabled = !ckChart.Checked;
            this.lblLimitCols.Enabled = !ckChart.Checked;
            this.lblLimitRows.Enabled = !ckChart.Checked;

            // Inline images are disabled together with the limits. The limits and
            // RenderImagesInline are still written to the element while their controls are
            // disabled.
            this.ckImage.Enabled = !ckChart.Checked;
            

            // The decimal Value is cast to int, and with the default of zero decimal places no
            // fraction is lost. A Value above Maximum stores Maximum instead.
            if (spnLimitCols.Value > spnLimitCols.Maximum) {
                m_ReportElement.LimitCols = (int)spnLimitCols.Maximum;
            }
            else {
                m_ReportElement.LimitCols = (int)spnLimitCols.Value;
            }
            if (spnLimitRows.Value > spnLimitRows.Maximum) {
                m_ReportElement.LimitRows = (int)spnLimitRows.Maximum;
            }
            else {
                m_ReportElement.LimitRows = (int)spnLimitRows.Value;
            }
        }

        # region IOfficeUserControl Members

        /// <summary>
        /// These explicit members forward to the control's own Visible and VisibleChanged.
        /// </summary>
        bool IOfficeUserControl.Visible {
            get {
                return this.Visible;
            }
        }

        event EventHandler IOfficeUserControl.VisibleChanged {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        #endregion
    }

}
