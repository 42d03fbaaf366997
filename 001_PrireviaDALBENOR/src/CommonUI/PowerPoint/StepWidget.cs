/*
 * Sets up the wizard step for a Widget element, whose only extra setting is whether to break on
 * each element. Both Initialize overloads mark the step as an image, but only the parent-and-node
 * overload loads the checkbox from the element. ElementLocation is redirected to the Widget's
 * report start location. Every cast to Widget throws InvalidCastException if m_ReportElement holds
 * another element type.
 */
using System.Windows.Forms;
using Prirevia.Office.Framework;

using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.DALBENOR.Engine.Service;
using System;
using System.Drawing;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Engine.ReportData;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.PowerPoint {
    public class StepWidget : StepElement {

        private CheckBox ckSlidesPerElement;

        private System.ComponentModel.Container components = null;

        public StepWidget() {
            ILogEntry iLogEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            InitializeComponent();
            ckSlidesPerElement.Text = Resource.getMessage("MSG_SLIDES_PER_ELEMENT");
            Visible = true;
            iLogEntry.Exit();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.ckSlidesPerElement = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            
            this.ckSlidesPerElement.AutoSize = true;
            this.ckSlidesPerElement.Location = new System.Drawing.Point(5, 170);
            this.ckSlidesPerElement.Name = "ckSlidesPerElement";
            this.ckSlidesPerElement.Size = new System.Drawing.Size(120, 17);
            this.ckSlidesPerElement.TabIndex = 23;
            this.ckSlidesPerElement.Text = "ckSlidesPerElement";
            this.ckSlidesPerElement.CheckedChanged += new System.EventHandler(this.ckSlidesPerElement_CheckedChanged);
            
            this.Controls.Add(this.ckSlidesPerElement);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepWidget";
            this.Size = new System.Drawing.Size(418, 221);
            this.Controls.SetChildIndex(this.bnNewSlide, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.ckSlidesPerElement, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void Initialize(DeferElement ele) {            
            base.Initialize(ele);
            m_ElementType = COCElementTypes.Image;
        }

        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node) {
            base.Initialize(parent, ele, node);
            m_ElementType = COCElementTypes.Image;
            // Setting Checked raises CheckedChanged when the value changes, and the handler writes
            // the same value back to BreakOnElement.
            ckSlidesPerElement.Checked = ((Widget)m_ReportElement).BreakOnElement;
        }
        /// <summary>
        /// The getter reads the report's StartLocation. The setter writes the value to both
        /// StartLocation and the element's own Location, so afterwards the two agree with each
        /// other.
        /// </summary>
        protected override string ElementLocation {
            get { return ((Widget)m_ReportElement).Report.StartLocation; }
            set {
                ((Widget)m_ReportElement).Report.StartLocation = value;
                this.m_ReportElement.Location = value;
            }
        }
        private void ckSlidesPerElement_CheckedChanged(object sender, System.EventArgs e) {
            ((Widget)m_ReportElement).BreakOnElement = ckSlidesPerElement.Checked;
        }
    
    }

}
