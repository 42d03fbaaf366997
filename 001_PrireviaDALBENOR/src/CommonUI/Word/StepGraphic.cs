/*
 * Wizard step control for an image element that lets the user choose between inline and floating
 * import, built on StepElement. The constructor builds two radio buttons, gives them localized
 * labels and attaches the control to PreferencesManager; SetPreferences then styles both buttons.
 * The Initialize overloads mark the element type as Image, and the overload that receives a report
 * element also loads ImportInline into the buttons. The two CheckedChanged handlers write the
 * choice back to m_ReportElement.ImportInline, so that inherited report element holds the state
 * rather than this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepGraphic : StepElement, Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
    {
        /// <summary>
        /// Radio pair that mirrors m_ReportElement.ImportInline; the designer checks radInline, so
        /// inline is the default until Initialize sets the pair.
        /// </summary>
        private System.Windows.Forms.RadioButton radInline;
        private System.Windows.Forms.RadioButton radFloating;
        private System.ComponentModel.Container components;

        public StepGraphic()
        {
            Prirevia.Office.Framework.ILogEntry log = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            InitializeComponent();
            radInline.Text = Resource.getMessage("MSG_IMPWIZ_IMPPIC_INLINE");
            radFloating.Text = Resource.getMessage("MSG_IMPWIZ_IMPPIC_FLOAT");
            PreferencesManager.AttachControl(this);
            this.Visible = true;
            log.Exit();
        }

        public void SetPreferences(Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
        {
            // Only the two radio buttons are styled here; inherited controls such as txtReport are
            // not in this array.
            Control[] controls = new Control[] { radInline, radFloating };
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
            this.radInline = new System.Windows.Forms.RadioButton();
            this.radFloating = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radInline
            // 
            this.radInline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radInline.AutoSize = true;
            this.radInline.Checked = true;
            this.radInline.Location = new System.Drawing.Point(4, 165);
            this.radInline.Name = "radInline";
            this.radInline.Size = new System.Drawing.Size(65, 17);
            this.radInline.TabIndex = 23;
            this.radInline.TabStop = true;
            this.radInline.Text = "radInline";
            this.radInline.CheckedChanged += new System.EventHandler(this.radInline_CheckedChanged);
            // 
            // radFloating
            // 
            this.radFloating.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radFloating.AutoSize = true;
            this.radFloating.Location = new System.Drawing.Point(4, 189);
            this.radFloating.Name = "radFloating";
            this.radFloating.Size = new System.Drawing.Size(77, 17);
            this.radFloating.TabIndex = 22;
            this.radFloating.Text = "radFloating";
            this.radFloating.CheckedChanged += new System.EventHandler(this.radFloating_CheckedChanged);
            // 
            // StepGraphic
            // 
            this.Controls.Add(this.radInline);
            this.Controls.Add(this.radFloating);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepGraphic";
            this.Size = new System.Drawing.Size(418, 221);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.radFloating, 0);
            this.Controls.SetChildIndex(this.radInline, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Sets only the element type; ImportInline is not read, so the radios keep their designer
        /// default of inline.
        /// </summary>
        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.Image;
        }

        public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele, System.Windows.Forms.TreeNode node)
        {
            base.Initialize(parent, ele, node);
            m_ElementType = Prirevia.DALBENOR.Office2K3.COCElementTypes.Image;
            // Setting one radio checks it and unchecks its partner, and each change fires a
            // handler that writes ImportInline back with the value just read.
            bool importInline = m_ReportElement.ImportInline;
            this.radInline.Checked = importInline;
            this.radFloating.Checked = !importInline;
        }

        /// <summary>
        /// Both handlers run when the user switches buttons and agree on the result: clicking
        /// radFloating unchecks radInline (ImportInline = false), then checks radFloating
        /// (ImportInline = !true = false).
        /// </summary>
        private void radInline_CheckedChanged(object sender, EventArgs e)
        {
            m_ReportElement.ImportInline = radInline.Checked;
        }

        private void radFloating_CheckedChanged(object sender, EventArgs e)
        {
            m_ReportElement.ImportInline = !radFloating.Checked;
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
