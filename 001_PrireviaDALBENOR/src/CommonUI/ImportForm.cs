using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI
{
    /// <summary>
    /// Imports one element of an already imported report: shows the wizard step of the element's
    /// type for the host (name, location and options) and returns OK once that step is valid.
    /// </summary>
    public class ImportForm : Form, IImport
    {
        private Panel pnlStep;
        private Button bnOK;
        private Button bnCancel;

        private StepBase m_Step;
        private Report m_Report;
        private ArrayList m_namedRangeList;

        public ImportForm()
        {
            InitializeComponent();
            Text = Resource.getMessage("MSG_MANAGETAB_IMPORT_ELEMENT");
            bnOK.Text = Resource.getMessage("MSG_IMPWIZ_FINISH");
            bnCancel.Text = Resource.getMessage("MSG_IMPWIZ_CANCEL");

            // The named range list is read once, when the form is built, and UsedNames hands it to
            // the step. The cast gives null if the result object is not an ArrayList.
            IResult nrListresult = Engine.Service.OfficeManager.GetNamedRangesList();
            m_namedRangeList = nrListresult.ResultObject as ArrayList;
        }

        /// <summary>
        /// Shows the step for the element and returns the button the user closed the form with.
        /// </summary>
        public DialogResult Execute(BaseReportElement ele, Report report)
        {
            m_Report = report;
            m_Step = CreateStep(Engine.Service.OfficeManager.ApplicationType, ele.Type);
            // When there is no step for this host and element type, the form is never shown and
            // Cancel is returned.
            if (m_Step == null)
            {
                return DialogResult.Cancel;
            }
            // The step needs a tree node. This one belongs to no tree, and UpdateTreeNode ignores
            // any change made to it.
            TreeNode node = new TreeNode(ele.Name);
            m_Step.Initialize(this, ele, node);
            m_Step.Dock = DockStyle.Fill;
            pnlStep.Controls.Add(m_Step);
            m_Step.ShowStep();
            // Sets the starting state of OK. Later changes come through IImport.setButtonState.
            setButtonState();
            // Owned by the Office window, so the dialog is modal to it and centred on it
            // (StartPosition is CenterParent).
            return ShowDialog(Engine.Service.OfficeManager.GetOfficeWindow());
        }

        /// <summary>
        /// The same steps as the import wizard uses for each host and element type.
        /// </summary>
        private static StepBase CreateStep(OfficeAppType app, ReportElementType type)
        {
            // Returns null for hosts other than Excel, PowerPoint and Word, and for element types
            // not listed under the host.
            switch (app)
            {
                case OfficeAppType.Excel:
                    switch (type)
                    {
                        case ReportElementType.Crosstab: return new CommonUI.Excel.StepCrossTab();
                        case ReportElementType.Chart: return new CommonUI.Excel.StepChart();
                        case ReportElementType.Image: return new CommonUI.Excel.StepGraphic();
                        case ReportElementType.List: return new CommonUI.Excel.StepList();
                        case ReportElementType.TextFrame: return new CommonUI.Excel.StepTextFrame();
                        case ReportElementType.Repeater: return new CommonUI.Excel.StepRepeater();
                        case ReportElementType.Hyperlink: return new CommonUI.Excel.StepHyperlink();
                        case ReportElementType.RepeaterTable: return new CommonUI.Excel.StepRepeaterTable();
                        case ReportElementType.RichText: return new CommonUI.Excel.StepRichText();
                        case ReportElementType.Widget: return new CommonUI.Excel.StepWidget();
                    }
                    break;
                case OfficeAppType.PowerPoint:
                    switch (type)
                    {
                        case ReportElementType.Crosstab: return new CommonUI.PowerPoint.StepCrossTab();
                        case ReportElementType.Chart: return new CommonUI.PowerPoint.StepChart();
                        case ReportElementType.Image: return new CommonUI.PowerPoint.StepGraphic();
                        case ReportElementType.List: return new CommonUI.PowerPoint.StepList();
                        case ReportElementType.TextFrame: return new CommonUI.PowerPoint.StepTextFrame();
                        case ReportElementType.Hyperlink: return new CommonUI.PowerPoint.StepHyperlink();
                        // In PowerPoint, RichText elements use the repeater step.
                        case ReportElementType.Repeater:
                        case ReportElementType.RichText: return new CommonUI.PowerPoint.StepRepeater();
                        case ReportElementType.RepeaterTable: return new CommonUI.PowerPoint.StepRepeaterTable();
                        case ReportElementType.Widget: return new CommonUI.PowerPoint.StepWidget();
                    }
                    break;
                case OfficeAppType.Word:
                    switch (type)
                    {
                        case ReportElementType.Crosstab: return new CommonUI.Word.StepCrossTab();
                        case ReportElementType.Chart: return new CommonUI.Word.StepChart();
                        case ReportElementType.Image: return new CommonUI.Word.StepGraphic();
                        case ReportElementType.List: return new CommonUI.Word.StepList();
                        case ReportElementType.TextFrame: return new CommonUI.Word.StepTextFrame();
                        case ReportElementType.Repeater: return new CommonUI.Word.StepRepeater();
                        case ReportElementType.Hyperlink: return new CommonUI.Word.StepHyperlink();
                        case ReportElementType.RepeaterTable: return new CommonUI.Word.StepRepeaterTable();
                        case ReportElementType.RichText: return new CommonUI.Word.StepRichText();
                        case ReportElementType.Widget: return new CommonUI.Word.StepWidget();
                    }
                    break;
            }
            return null;
        }

        #region IImport
        public void setButtonState()
        {
            // OK stays disabled until a step exists and reports itself valid.
            bnOK.Enabled = m_Step != null && m_Step.ValidateStep();
        }

        public ArrayList UsedNames
        {
            get { return m_namedRangeList; }
        }

        public bool isPageBreakNone()
        {
            // Used by steps to tell whether the report has no page breaks.
            return m_Report.PageBreakType == ReportPageBreakType.None;
        }

        /// <summary>
        /// Nothing to do here because this form shows no element tree.
        /// </summary>
        public void UpdateTreeNode(BaseReportElement ele)
        {
        }
        #endregion

        private void bnOK_Click(object sender, EventArgs e)
        {
            // The step is validated again at click time. If validation fails, the form stays open
            // and no result is set.
            if (m_Step.ValidateStep())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.pnlStep = new Panel();
            this.bnOK = new Button();
            this.bnCancel = new Button();
            this.SuspendLayout();
            // 
            // pnlStep
            // 
            this.pnlStep.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlStep.AutoScroll = true;
            this.pnlStep.Location = new Point(8, 8);
            this.pnlStep.Name = "pnlStep";
            this.pnlStep.Size = new Size(420, 240);
            // 
            // bnOK
            // 
            this.bnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnOK.Location = new Point(266, 256);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new Size(78, 23);
            this.bnOK.TabIndex = 1;
            this.bnOK.Click += new EventHandler(this.bnOK_Click);
            // 
            // bnCancel
            // 
            this.bnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnCancel.DialogResult = DialogResult.Cancel;
            this.bnCancel.Location = new Point(350, 256);
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.Size = new Size(78, 23);
            this.bnCancel.TabIndex = 2;
            // 
            // ImportForm
            // 
            this.AcceptButton = this.bnOK;
            this.CancelButton = this.bnCancel;
            this.ClientSize = new Size(436, 287);
            this.Controls.Add(this.pnlStep);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.bnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
