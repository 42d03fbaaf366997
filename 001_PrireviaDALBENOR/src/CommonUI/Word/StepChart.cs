/*
 * A wizard step for a chart element that adds an inline-or-floating choice to the shared element
 * step. The two radio buttons mirror the element's ImportInline flag in both directions.
 * Initialize copies the flag into the buttons after the base step has loaded, and each button's
 * CheckedChanged handler writes it back. Both handlers derive the same value, so the flag stays
 * consistent whichever button raises its event first.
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
    public class StepChart : StepElement , IOfficeUserControl 
    {
        private System.Windows.Forms.RadioButton radInline;
        private System.Windows.Forms.RadioButton radFloating;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// StepElement's constructor runs first and hides the control; this one swaps the designer
        /// placeholder captions for resource text and then shows the step.
        /// </summary>
        public StepChart()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
            this.radInline.Text = Resource.getMessage("MSG_IMPWIZ_IMPPIC_INLINE");
            this.radFloating.Text = Resource.getMessage("MSG_IMPWIZ_IMPPIC_FLOAT");
            
            PreferencesManager.AttachControl(this);
            this.Visible = true;
            logEntry.Exit();

        }
        /// <summary>
        /// Styles only the two radio buttons; the inherited fields are styled in StepElement's own
        /// SetPreferences.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            Control[] x = { radInline, radFloating };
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
            this.radInline = new System.Windows.Forms.RadioButton();
            this.radFloating = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radInline
            // 
            this.radInline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.radInline.AutoSize = true;
            this.radInline.Checked = true;
            this.radInline.Location = new System.Drawing.Point(4, 165);
            this.radInline.Name = "radInline";
            this.radInline.Size = new System.Drawing.Size(65, 17);
            this.radInline.TabIndex = 21;
            this.radInline.TabStop = true;
            this.radInline.Text = "radInline";
            this.radInline.CheckedChanged += new System.EventHandler(this.radInline_CheckedChanged);
            // 
            // radFloating
            // 
            this.radFloating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.radFloating.AutoSize = true;
            this.radFloating.Location = new System.Drawing.Point(4, 189);
            this.radFloating.Name = "radFloating";
            this.radFloating.Size = new System.Drawing.Size(77, 17);
            this.radFloating.TabIndex = 20;
            this.radFloating.Text = "radFloating";
            this.radFloating.CheckedChanged += new System.EventHandler(this.radFloating_CheckedChanged);
            // 
            // StepChart
            // 
            this.Controls.Add(this.radInline);
            this.Controls.Add(this.radFloating);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepChart";
            this.Size = new System.Drawing.Size(418, 221);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.radFloating, 0);
            this.Controls.SetChildIndex(this.radInline, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public override void Initialize(DeferElement ele)
        {
            base.Initialize (ele);
            
            // Set after the base call; ValidateStep passes m_ElementType to the element-name
            // check.
            m_ElementType = COCElementTypes.Chart;
        }
        public override void Initialize(IImport parent, BaseReportElement ele,TreeNode node)
        {
            base.Initialize(parent,ele, node);
            
            m_ElementType = COCElementTypes.Chart;

            // Each assignment raises its button's handler, which writes the same flag back. For
            // example, with ImportInline false, unchecking radInline stores false, and checking
            // radFloating stores !true, which is false again.
            bool importInline = m_ReportElement.ImportInline;
            this.radInline.Checked = importInline;
            this.radFloating.Checked = !importInline;

        }

        private void radInline_CheckedChanged(object sender, System.EventArgs e)
        {
            // Initialize loads ImportInline back into the buttons, so they start from
            // whatever the element holds.
            m_ReportElement.ImportInline = this.radInline.Checked;
        }

        private void radFloating_CheckedChanged(object sender, System.EventArgs e)
        {
            // Inverted because this button is checked when the chart is not inline; checking it
            // also unchecks radInline, and both handlers then store false.
            m_ReportElement.ImportInline = !this.radFloating.Checked;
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
