/*
 * Sets up the wizard step for a chart element. It adds no controls of its own and only names and
 * sizes the inherited new-slide button and report text box. After either Initialize overload hands
 * the element to StepElement, it marks the step as a chart.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework;

using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.PowerPoint
{
    public class StepChart : StepElement
    {
        private System.ComponentModel.Container components = null;

        public StepChart()
        {
            // Log entry and exit wrap the designer setup, so the constructor is traced as a single
            // call.
            ILogEntry iLogEntry = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            InitializeComponent();
            Visible = true;
            iLogEntry.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            bnNewSlide.Name = "bnNewSlide";
            txtReport.Name = "txtReport";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepChart";
            this.Size = new System.Drawing.Size(418, 221);

            this.ResumeLayout(false);
        }

        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            // Assigned after the base call, so Chart is the value left in the field whatever
            // base.Initialize does with it.
            m_ElementType = COCElementTypes.Chart;
        }

        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node);
            m_ElementType = COCElementTypes.Chart;
        }
    }
}
