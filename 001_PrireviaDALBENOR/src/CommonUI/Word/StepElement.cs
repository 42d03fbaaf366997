/*
 * A base wizard step that edits what every imported report element shares: its name and its
 * page-break setting. Both Initialize overloads set the title, then the parameterless Initialize
 * fills the controls from m_ReportElement while m_bLoading holds UpdateUI off. After loading,
 * every edit goes through UpdateUI, which writes the name and break type back to the element and
 * asks the wizard to update its buttons. ValidateStep checks the name and shows or hides the error
 * icon that txtReport_Leave relies on.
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

using System.ComponentModel;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepElement : StepBase, IOfficeUserControl
    {
        private System.Windows.Forms.Label lblReport;
        /// <summary>
        /// Protected so derived steps can reorder and describe it in their own designer code.
        /// </summary>
        protected System.Windows.Forms.TextBox txtReport;
        private System.Windows.Forms.TextBox lblTitle;
        private System.Windows.Forms.TextBox lblSubTitle;
        private System.Windows.Forms.PictureBox picErrorName;
        private System.Windows.Forms.CheckBox ckPageBreak;
        private System.Windows.Forms.ComboBox cmbPageBreakType;
        private System.Windows.Forms.ToolTip tipName;

        private IContainer components;

        /// <summary>
        /// True until Initialize() finishes. UpdateUI returns at once while it is set, so handlers
        /// that fire as controls are filled do not write half-loaded values back into the element.
        /// </summary>
        private bool m_bLoading = true;

        public StepElement()
        {
            InitializeComponent();
            this.lblReport.Text = Resource.getMessage("MSG_IMPWIZ_NAME");
            this.ckPageBreak.Text = Resource.getMessage("MSG_IMPWIZ_INS_PAGEBREAK");
            this.picErrorName.Image = Resource.getImage("BMP_ATTENTION");
            this.tipName.SetToolTip(this.picErrorName, Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"));
            this.Visible = false;
            PreferencesManager.AttachControl(this);            
        }
    
        /// <summary>
        /// lblTitle is left out of the color and font calls, unlike lblSubTitle; both only get an
        /// accessible role.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetAccessibleName(this.txtReport, Resource.getMessage("MSG_IMPWIZ_NAME1"), null);
            pm.SetAccessibleName(this.cmbPageBreakType, Resource.getMessage("MSG_PRP_LBL_BREAKS_TYPES1"), null);
            Control[] x = { lblReport, lblSubTitle, cmbPageBreakType, ckPageBreak };
            pm.SetForeColor(PreferencesManager.ColorSelector.WizardText, x);
            pm.SetStandardFont(x);
            pm.SetAccessibleRole(new Control[] { lblSubTitle, lblTitle });
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this.lblReport = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.TextBox();
            this.lblSubTitle = new System.Windows.Forms.TextBox();
            this.txtReport = new System.Windows.Forms.TextBox();
            this.picErrorName = new System.Windows.Forms.PictureBox();
            this.tipName = new System.Windows.Forms.ToolTip(this.components);
            this.ckPageBreak = new System.Windows.Forms.CheckBox();
            this.cmbPageBreakType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new System.Drawing.Point(4, 68);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(73, 20);
            this.lblReport.TabIndex = 2;
            this.lblReport.Text = "lblReport";
            // 
            // lblTitle
            // 
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(4, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ReadOnly = true;
            this.lblTitle.Size = new System.Drawing.Size(404, 33);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.lblSubTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSubTitle.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblSubTitle.Location = new System.Drawing.Point(4, 37);
            this.lblSubTitle.Multiline = true;
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.ReadOnly = true;
            this.lblSubTitle.Size = new System.Drawing.Size(404, 26);
            this.lblSubTitle.TabIndex = 1;
            this.lblSubTitle.Text = "lblSubTitle";
            // 
            // txtReport
            // 
            this.txtReport.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtReport.Location = new System.Drawing.Point(4, 90);
            this.txtReport.Name = "txtReport";
            this.txtReport.Size = new System.Drawing.Size(219, 30);
            this.txtReport.TabIndex = 2;
            this.txtReport.TextChanged += new System.EventHandler(this.txtReport_TextChanged);
            this.txtReport.Leave += new System.EventHandler(this.txtReport_Leave);
            // 
            // picErrorName
            // 
            this.picErrorName.Location = new System.Drawing.Point(229, 90);
            this.picErrorName.Name = "picErrorName";
            this.picErrorName.Size = new System.Drawing.Size(16, 16);
            this.picErrorName.TabIndex = 16;
            this.picErrorName.TabStop = false;
            this.picErrorName.Visible = false;
            // 
            // ckPageBreak
            // 
            this.ckPageBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right));
            this.ckPageBreak.AutoSize = true;
            this.ckPageBreak.Location = new System.Drawing.Point(4, 125);
            this.ckPageBreak.Name = "ckPageBreak";
            this.ckPageBreak.Size = new System.Drawing.Size(130, 24);
            this.ckPageBreak.TabIndex = 18;
            this.ckPageBreak.Text = "ckPageBreak";
            this.ckPageBreak.CheckedChanged += new System.EventHandler(this.ckPageBreak_CheckedChanged);
            // 
            // cmbPageBreakType
            // 
            this.cmbPageBreakType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageBreakType.Location = new System.Drawing.Point(24, 148);
            this.cmbPageBreakType.Name = "cmbPageBreakType";
            this.cmbPageBreakType.Size = new System.Drawing.Size(224, 28);
            this.cmbPageBreakType.TabIndex = 19;
            this.cmbPageBreakType.SelectedIndexChanged += new System.EventHandler(this.cmbPageBreakType_SelectedIndexChanged);
            // 
            // StepElement
            // 
            this.Controls.Add(this.cmbPageBreakType);
            this.Controls.Add(this.ckPageBreak);
            this.Controls.Add(this.picErrorName);
            this.Controls.Add(this.lblSubTitle);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblReport);
            this.Location = new System.Drawing.Point(14, 13);
            this.Name = "StepElement";
            this.Size = new System.Drawing.Size(418, 216);
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public override void Initialize(DeferElement ele)
        {
            // Set before the base call and the control load, so no handler they trigger reaches
            // the element.
            m_bLoading = true;
            base.Initialize (ele);
            
            // This overload titles the step with the element's original report name; the other
            // uses its current name.
            lblTitle.Text = ele.OriginalReportName;
            lblSubTitle.Text = Resource.getMessage("MSG_IMPWIZ_ELEMENT_INFO",new object[] {ele.OriginalReportName});

            Initialize();

        }
        public override void Initialize(IImport parent, BaseReportElement ele,TreeNode node)
        {
            m_bLoading = true;
            base.Initialize(parent,ele, node);

            lblTitle.Text = ele.Name;
            lblSubTitle.Text = Resource.getMessage("MSG_IMPWIZ_ELEMENT_INFO",new object[] {ele.Name});

            Initialize();
        }
        public void Initialize()
        {
            // This is why m_bLoading matters. Take PageBreakType InsertColumnBreaks on a first
            // load: this line raises TextChanged while ckPageBreak is still unchecked, and an
            // unguarded UpdateUI would store None before the switch below reads the type.
            txtReport.Text = m_ReportElement.Name;

            ckPageBreak.Checked = m_ReportElement.PageBreakType!=ReportPageBreakType.None;
            // Filled only once because Initialize can run again on the same control; the item
            // order is the index mapping that UpdateUI decodes.
            if (cmbPageBreakType.Items.Count == 0)
                cmbPageBreakType.Items.AddRange(new object[]{Resource.getMessage("MSG_IMPWIZ_BREAK_PAGE"),
                                                             Resource.getMessage("MSG_IMPWIZ_BREAK_COLUMN"),
                                                             Resource.getMessage("MSG_IMPWIZ_BREAK_TEXT"),
                                                             Resource.getMessage("MSG_IMPWIZ_BREAK_SECNEXT"),
                                                             Resource.getMessage("MSG_IMPWIZ_BREAK_SECCONT"),
                                                             Resource.getMessage("MSG_IMPWIZ_BREAK_SECEVEN"),
                                                             Resource.getMessage("MSG_IMPWIZ_BREAK_SECODD")});
            switch (m_ReportElement.PageBreakType)
            {
                // None and InsertPageBreaks share index 0. With the box unchecked, the list still
                // shows its first entry, and checking the box yields InsertPageBreaks.
                case ReportPageBreakType.None:
                    cmbPageBreakType.SelectedIndex = 0;
                    break;
                case ReportPageBreakType.InsertPageBreaks:
                    cmbPageBreakType.SelectedIndex = 0;
                    break;
                case ReportPageBreakType.InsertColumnBreaks:
                    cmbPageBreakType.SelectedIndex = 1;
                    break;
                case ReportPageBreakType.InsertTextWrappingBreaks:
                    cmbPageBreakType.SelectedIndex = 2;
                    break;
                case ReportPageBreakType.InsertSectionBreaksNextPage:
                    cmbPageBreakType.SelectedIndex = 3;
                    break;
                case ReportPageBreakType.InsertSectionBreaksContinuous:
                    cmbPageBreakType.SelectedIndex = 4;
                    break;
                case ReportPageBreakType.InsertSectionBreaksEvenPage:
                    cmbPageBreakType.SelectedIndex = 5;
                    break;
                case ReportPageBreakType.InsertSectionBreaksOddPage:
                    cmbPageBreakType.SelectedIndex = 6;
                    break;
                // An unlisted type keeps the previous selection, or none (-1) on a first load.
                default:
                    break;
            }

            // With loading done, this call writes the control state to the element once and sets
            // whether the combo is enabled.
            m_bLoading = false;
            UpdateUI();
        }

        /// <summary>
        /// Runs on each keystroke, so the element's Name follows the box as the user types.
        /// </summary>
        protected void txtReport_TextChanged(object sender, System.EventArgs e)
        {
            UpdateUI();
        }
        protected void txtReport_Leave(object sender, System.EventArgs e)
        {
            // Only ValidateStep changes the icon, so this warning reflects the last validation
            // rather than the current text.
            if (picErrorName.Visible)
            {
                Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ckPageBreak_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateUI();
        }

        private void cmbPageBreakType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateUI();
        }
        private void UpdateUI()
        {
            if (m_bLoading)
                return;

            m_ReportElement.Name = this.txtReport.Text;
            if (ckPageBreak.Checked)
            {
                this.cmbPageBreakType.Enabled = true;
                // Decodes the index in the order the items were added in Initialize. An index of
                // -1, meaning nothing is selected, falls to the default and stores None even
                // though the box is checked.
                switch (cmbPageBreakType.SelectedIndex)
                {
                    case 0:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertPageBreaks;
                        break;
                    case 1:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertColumnBreaks;
                        break;
                    case 2:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertTextWrappingBreaks;
                        break;
                    case 3:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertSectionBreaksNextPage;
                        break;
                    case 4:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertSectionBreaksContinuous;
                        break;
                    case 5:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertSectionBreaksEvenPage;
                        break;
                    case 6:
                        m_ReportElement.PageBreakType = ReportPageBreakType.InsertSectionBreaksOddPage;
                        break;
                    default:
                        m_ReportElement.PageBreakType = ReportPageBreakType.None;
                        break;
                }
            }
            else
            {
                this.cmbPageBreakType.Enabled = false;
                m_ReportElement.PageBreakType = ReportPageBreakType.None;
            }

            // Called on every change after loading so the wizard can update its button state.
            this.m_Wizard.setButtonState();
        }
        public override bool ValidateStep()
        {
            bool bStep;
            bool bName;
            bStep = base.ValidateStep();

            bName = false;

            // An empty name fails without calling the check. Otherwise OfficeManager decides,
            // using m_ElementType from the derived step and the names the wizard reports as used.
            if (txtReport.Text.Length > 0)
            {
                bName = Engine.Service.OfficeManager.CheckValidElementName(m_ElementType, txtReport.Text, m_Wizard.UsedNames);
            }

            picErrorName.Visible = !bName;

            return bStep & bName;

        }
        public override void ShowStep()
        {
            // Moves focus to the read-only title and clears its selection, so no text appears
            // highlighted when the step is shown.
            base.ShowStep();
            lblTitle.Select();
            lblTitle.SelectionStart = 0;
            lblTitle.SelectionLength = 0;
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
