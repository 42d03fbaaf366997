/*
 * Provides a wizard step where the user chooses whether a text-frame element is imported inline as
 * a field code or as a text frame. Both Initialize overloads let the base class load
 * m_ReportElement, then check the radio matching its ImportInline flag and mark the element type
 * as a text frame. The two radio handlers then write the user's choice back to ImportInline.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.Office.Framework.Service;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepTextFrame : StepElement, IOfficeUserControl
    {
        #region Constructor
        public StepTextFrame() : base()
        {
            // The log entry is opened on entry and closed by the Exit call at the end of the
            // constructor.
            ILogEntry pLog = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            InitializeComponent();

            radFieldCode.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_IMPTXT_FIELD");
            radTextFrame.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_IMPTXT_FRAME");

            PreferencesManager.AttachControl(this);
            this.Visible = true;

            pLog.Exit();
        }
        #endregion

        #region PreferencesManager

        /// <summary>
        /// Set the preferences for this control based on the passed in preferences manager.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            Control[] ctls = { radFieldCode, radTextFrame };
            pm.SetForeColor(PreferencesManager.ColorSelector.Text, ctls);
            pm.SetStandardFont(ctls);
        }
        #endregion
        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radFieldCode = new System.Windows.Forms.RadioButton();
            this.radTextFrame = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radFieldCode
            // 
            this.radFieldCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radFieldCode.AutoSize = true;
            this.radFieldCode.Checked = true;
            this.radFieldCode.Location = new System.Drawing.Point(4, 165);
            this.radFieldCode.Name = "radFieldCode";
            this.radFieldCode.Size = new System.Drawing.Size(87, 17);
            this.radFieldCode.TabIndex = 19;
            this.radFieldCode.TabStop = true;
            this.radFieldCode.Text = "radFieldCode";
            this.radFieldCode.CheckedChanged += new System.EventHandler(this.radFieldCode_CheckedChanged);
            // 
            // radTextFrame
            // 
            this.radTextFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTextFrame.AutoSize = true;
            this.radTextFrame.Location = new System.Drawing.Point(4, 189);
            this.radTextFrame.Name = "radTextFrame";
            this.radTextFrame.Size = new System.Drawing.Size(90, 17);
            this.radTextFrame.TabIndex = 19;
            this.radTextFrame.Text = "radTextFrame";
            this.radTextFrame.CheckedChanged += new System.EventHandler(this.radTextFrame_CheckedChanged);
            // 
            // StepTextFrame
            // 
            this.Controls.Add(this.radFieldCode);
            this.Controls.Add(this.radTextFrame);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepTextFrame";
            this.Size = new System.Drawing.Size(418, 221);
            this.Controls.SetChildIndex(this.radTextFrame, 0);
            this.Controls.SetChildIndex(this.radFieldCode, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Import as text frame or field code
        /// </summary>
        public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node); 
            // ImportInline true selects the field-code radio; false selects the text-frame radio.
            // Checking one radio unchecks the other, and the handlers write back the same value
            // that was just read.
            if (m_ReportElement.ImportInline == true)
            {
                radFieldCode.Checked = true;
            }
            else
            {
                radTextFrame.Checked = true;
            }
            // The element type is set after the radios, once the base class has loaded the
            // element.
            m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.TextFrame;
        }

        /// <summary>
        /// Initialize this import element from the deferred element
        /// </summary>
        public override void Initialize(DeferElement ele)
        {
            // Mirrors the other overload for an element whose import was deferred.
            base.Initialize(ele);
            if (m_ReportElement.ImportInline == true)
            {
                radFieldCode.Checked = true;
            }
            else
            {
                radTextFrame.Checked = true;
            }
            m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.TextFrame;
        }

        private void radFieldCode_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers produce the same value for the same radio state, so it does not matter
            // which event fires first. For example, clicking the text-frame radio sets
            // ImportInline to false from both the field-code uncheck and the text-frame check.
            m_ReportElement.ImportInline = radFieldCode.Checked;
        }

        private void radTextFrame_CheckedChanged(object sender, EventArgs e)
        {
            m_ReportElement.ImportInline = !radTextFrame.Checked;
        }

        #region IOfficeUserControl Members

        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get { return this.Visible; }
        }


        #endregion

        private RadioButton radFieldCode;
        private RadioButton radTextFrame;
        private System.ComponentModel.Container components;
    }
}
