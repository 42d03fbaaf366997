/*
 * Wizard step for a hyperlink element that lets the user import it inline or floating. Initialize
 * copies the element's ImportInline flag into the radio pair. Each CheckedChanged handler then
 * writes the selection back to the same flag. The radio labels are replaced by resource messages,
 * and SetPreferences applies the taskpane text color and standard font to both buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.DALBENOR.CommonUI.Word;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepHyperlink : StepElement, IOfficeUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radInline;
        private System.Windows.Forms.RadioButton radFloat;

        public StepHyperlink()
            : base()
        {
            InitializeComponent();
            radInline.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_IMPTXT_FIELD");
            radFloat.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_IMPTXT_FRAME");
            PreferencesManager.AttachControl(this);
            Visible = true;
        }

        #region IOfficeUserControl Members

        public void SetPreferences(PreferencesManager pm)
        {
            Control[] controls = new Control[] {
                radInline,
                radFloat
            };
            pm.SetForeColor(PreferencesManager.ColorSelector.TaskpaneText, controls);
            pm.SetStandardFont(controls); 
        }

        #endregion

        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            // Set after the base call returns, so this value replaces anything the base
            // initialization assigned.
            m_ElementType = COCElementTypes.Hyperlink;
        }
        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node);
            m_ElementType = COCElementTypes.Hyperlink;
            bool importInline = m_ReportElement.ImportInline;
            // Setting Checked raises the CheckedChanged handlers, which write ImportInline back
            // with the same value it was read from.
            radInline.Checked = importInline;
            radFloat.Checked = !importInline;
        }

        private void radInline_CheckedChanged(object sender, EventArgs e)
        {
            // When the selection moves, both handlers fire, and both derive the same ImportInline
            // value, so the order they run in doesn't matter.
            m_ReportElement.ImportInline = radInline.Checked;
        }

        private void radFloat_CheckedChanged(object sender, EventArgs e)
        {
            // Floating means not inline, so the flag is the negation of this button's state.
            m_ReportElement.ImportInline = !radFloat.Checked;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created; base cleanup
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.radInline = new System.Windows.Forms.RadioButton();
            this.radFloat = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radInline
            // 
            this.radInline.AutoSize = true;
            this.radInline.Checked = true;
            this.radInline.Location = new System.Drawing.Point(4, 163);
            this.radInline.Name = "radInline";
            this.radInline.Size = new System.Drawing.Size(65, 17);
            this.radInline.TabIndex = 20;
            this.radInline.TabStop = true;
            this.radInline.Text = "radInline";
            this.radInline.UseVisualStyleBackColor = true;
            this.radInline.CheckedChanged += new System.EventHandler(this.radInline_CheckedChanged);
            // 
            // radFloat
            // 
            this.radFloat.AutoSize = true;
            this.radFloat.Location = new System.Drawing.Point(3, 186);
            this.radFloat.Name = "radFloat";
            this.radFloat.Size = new System.Drawing.Size(63, 17);
            this.radFloat.TabIndex = 21;
            this.radFloat.Text = "radFloat";
            this.radFloat.UseVisualStyleBackColor = true;
            this.radFloat.CheckedChanged += new System.EventHandler(this.radFloat_CheckedChanged);
            // 
            // StepHyperlink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radInline);
            this.Controls.Add(this.radFloat);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepHyperlink";
            this.Controls.SetChildIndex(this.radFloat, 0);
            this.Controls.SetChildIndex(this.radInline, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
