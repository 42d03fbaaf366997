/*
 * Edits a repeater element's row and column limits through two spinners capped at 32000. Each
 * ValueChanged handler writes its spinner's value straight into m_ReportElement. There is no
 * loading guard, so Initialize's assignments pass back through the handlers. Of the Initialize
 * overloads, only the DeferElement one is overridden here, and it marks the step as a repeater.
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
    public class StepRepeaterTable : StepElement, IOfficeUserControl {
        private System.ComponentModel.IContainer components;
        private NumericUpDown spnCols;
        private NumericUpDown spnRows;
        private Label lblRows;
        private Label lblCols;

        public StepRepeaterTable() {
            InitializeComponent();
            lblCols.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_COLS");
            lblRows.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_ROWS");
            PreferencesManager.AttachControl(this);
            Visible = true;
        }
        /// <summary>
        /// Hides the StepElement member with new. It recolours and refonts only the two labels and
        /// the new-slide button.
        /// </summary>
        public new void SetPreferences(PreferencesManager pm){
            Control[] arrayControls = new Control[] { lblCols, lblRows, this.bnNewSlide};
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlText, arrayControls);
            pm.SetStandardFont(arrayControls);
        }

        private void spnRows_ValueChanged(object sender, EventArgs e) {
            // If Value exceeds Maximum, Maximum (32000) is stored instead. Otherwise the
            // whole-number Value is cast to int.
            if (spnRows.Value > spnRows.Maximum) {
                m_ReportElement.LimitRows = (int)spnRows.Maximum;
            } else {
                m_ReportElement.LimitRows = (int)spnRows.Value;
            }
        }

        private void spnCols_ValueChanged(object sender, EventArgs e) {
            if (spnCols.Value > spnCols.Maximum) {
                m_ReportElement.LimitCols = (int)spnCols.Maximum;
            } else {
                m_ReportElement.LimitCols = (int)spnCols.Value;
            }
        }

        public override void Initialize(DeferElement ele) {
            base.Initialize(ele);
            // Assigning Value raises ValueChanged only when the value differs from the current
            // one, and the handler then writes the same number back. A stored limit outside
            // 0..32000 makes NumericUpDown throw ArgumentOutOfRangeException.
            spnRows.Value = m_ReportElement.LimitRows;
            spnCols.Value = m_ReportElement.LimitCols;
            m_ElementType = COCElementTypes.Repeater;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        private void InitializeComponent() {
            this.spnCols = new System.Windows.Forms.NumericUpDown();
            this.spnRows = new System.Windows.Forms.NumericUpDown();
            this.lblRows = new System.Windows.Forms.Label();
            this.lblCols = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spnCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRows)).BeginInit();
            this.SuspendLayout();
            
            this.spnCols.Location = new System.Drawing.Point(4, 194);
            this.spnCols.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spnCols.Name = "spnCols";
            this.spnCols.Size = new System.Drawing.Size(51, 20);
            this.spnCols.TabIndex = 17;
            this.spnCols.ValueChanged += new System.EventHandler(this.spnCols_ValueChanged);
            
            this.spnRows.Location = new System.Drawing.Point(4, 166);
            this.spnRows.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spnRows.Name = "spnRows";
            this.spnRows.Size = new System.Drawing.Size(51, 20);
            this.spnRows.TabIndex = 18;
            this.spnRows.ValueChanged += new System.EventHandler(this.spnRows_ValueChanged);
            
            this.lblRows.AutoSize = true;
            this.lblRows.Location = new System.Drawing.Point(61, 168);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new System.Drawing.Size(44, 13);
            this.lblRows.TabIndex = 19;
            this.lblRows.Text = "lblRows";
            
            this.lblCols.AutoSize = true;
            this.lblCols.Location = new System.Drawing.Point(61, 196);
            this.lblCols.Name = "lblCols";
            this.lblCols.Size = new System.Drawing.Size(37, 13);
            this.lblCols.TabIndex = 20;
            this.lblCols.Text = "lblCols";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.Controls.Add(this.spnRows);
            this.Controls.Add(this.spnCols);
            this.Controls.Add(this.lblRows);
            this.Controls.Add(this.lblCols);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepRepeaterTable";
            this.Size = new System.Drawing.Size(418, 226);
            this.Controls.SetChildIndex(this.lblCols, 0);
            this.Controls.SetChildIndex(this.lblRows, 0);
            this.Controls.SetChildIndex(this.spnCols, 0);
            this.Controls.SetChildIndex(this.spnRows, 0);
            this.Controls.SetChildIndex(this.bnNewSlide, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spnCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        # region IOfficeUserControl Members

        /// <summary>
        /// Forwards IOfficeUserControl's visibility members to the control's own Visible and
        /// VisibleChanged.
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
