/*
 * Provides a wizard step where the user edits a report's name, chooses whether and which kind of
 * break to insert, whether soft page breaks are respected, and whether to run the report or import
 * a saved version. Initialize copies the report's current values into the controls while
 * m_bLoading is set, so the change events it triggers do not write partial state back. After that,
 * most handlers route through UpdateUI, which copies the control state into m_Report and asks the
 * wizard to refresh its buttons. ValidateStep decides whether the step is complete, and it shows
 * or hides the error icon that textNewName_Leave checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework;
using static Prirevia.Office.Framework.Service;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.CommonUI.Word
{
    public class StepReportProp : Prirevia.DALBENOR.CommonUI.StepReportProp, IOfficeUserControl
    {
        #region Constructor
        public StepReportProp()
        {
            InitializeComponent();

            // lbl1 and lbl2 are borderless read-only TextBoxes, not Labels, so their text is set
            // here like any other caption.
            lbl1.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_TITLE");
            lbl2.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_CAPTION");
            lbl3.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_NAME");

            grpPages.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_GROUP");
            radPageIgnore.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_IGNORE");
            radPageBreaks.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_BREAKS");
            lblPageBreak.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_BREAKS_TYPES");
            picErrorName.Image = Prirevia.DALBENOR.Utility.Resource.getImage("BMP_ATTENTION");
            tipName.SetToolTip(picErrorName, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_DUP_NAME_ERROR"));

            grpVersion.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_GRPVERSION");
            radImportVersion.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_IMPORT_VERSION");
            radRunReport.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_RUN_REPORT");
            lblVersion.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_VERSION");
            ckSoftPageBreaks.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_SOFT_PAGE_BREAK");

            textNewName.AccessibleName = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_NAME1");
            cmbPageBreakType.AccessibleName = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_BREAKS_TYPES1");
            cmbVersion.AccessibleName = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_VERSION1");
            // The control is hidden while it is attached to the preferences manager and is made
            // visible again afterwards.
            this.Visible = false;
            PreferencesManager.AttachControl(this);
            this.Visible = true;
        }
        #endregion

        #region PreferencesManager

        /// <summary>
        /// Set the preferences for this control based on the passed in preferences manager.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            // lbl1 is not in this list, so these two calls leave its 14-point Arial title font and
            // colour unchanged.
            Control[] ctls = { lblVersion, lblPageBreak, lbl2, lbl3, grpPages, radPageBreaks, radPageIgnore, ckSoftPageBreaks, cmbVersion, cmbPageBreakType, textNewName, grpVersion, radImportVersion, radRunReport };
            pm.SetForeColor(PreferencesManager.ColorSelector.Text, ctls);
            pm.SetStandardFont(ctls);
            pm.SetAccessibleName(textNewName, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_NAME1"), null);
            pm.SetAccessibleName(cmbPageBreakType, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_BREAKS_TYPES1"), null);
            pm.SetAccessibleName(cmbVersion, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_VERSION1"), null);
            // Only the three heading controls receive the accessible-role treatment.
            pm.SetAccessibleRole(new Control[] { lbl1, lbl2, lbl3});
        }
        #endregion
        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.TextBox();
            this.lbl1 = new System.Windows.Forms.TextBox();
            this.textNewName = new System.Windows.Forms.TextBox();
            this.picErrorName = new System.Windows.Forms.PictureBox();
            this.tipName = new System.Windows.Forms.ToolTip(this.components);
            this.grpPages = new System.Windows.Forms.GroupBox();
            this.ckSoftPageBreaks = new System.Windows.Forms.CheckBox();
            this.lblPageBreak = new System.Windows.Forms.Label();
            this.cmbPageBreakType = new System.Windows.Forms.ComboBox();
            this.radPageIgnore = new System.Windows.Forms.RadioButton();
            this.radPageBreaks = new System.Windows.Forms.RadioButton();
            this.grpVersion = new System.Windows.Forms.GroupBox();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.radRunReport = new System.Windows.Forms.RadioButton();
            this.radImportVersion = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).BeginInit();
            this.grpPages.SuspendLayout();
            this.grpVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl3
            // 
            this.lbl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(4, 64);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(23, 13);
            this.lbl3.TabIndex = 5;
            this.lbl3.Text = "lbl3";
            // 
            // lbl2
            // 
            this.lbl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(4, 34);
            this.lbl2.Name = "lbl2";
            this.lbl2.ReadOnly = true;
            this.lbl2.Size = new System.Drawing.Size(388, 14);
            this.lbl2.TabIndex = 3;
            this.lbl2.Text = "lbl2";
            // 
            // lbl1
            // 
            this.lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(4, 4);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(388, 22);
            this.lbl1.TabIndex = 2;
            this.lbl1.Text = "lbl1";
            this.lbl1.ReadOnly = true;
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // textNewName
            // 
            this.textNewName.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.textNewName.Location = new System.Drawing.Point(4, 80);
            this.textNewName.Name = "textNewName";
            this.textNewName.Size = new System.Drawing.Size(356, 22);
            this.textNewName.TabIndex = 4;
            this.textNewName.TextChanged += new System.EventHandler(this.textNewName_TextChanged);
            this.textNewName.Leave += new System.EventHandler(this.textNewName_Leave);
            // 
            // picErrorName
            // 
            this.picErrorName.Location = new System.Drawing.Point(376, 82);
            this.picErrorName.Name = "picErrorName";
            this.picErrorName.Size = new System.Drawing.Size(16, 16);
            this.picErrorName.TabIndex = 0;
            this.picErrorName.TabStop = false;
            // 
            // grpPages
            // 
            this.grpPages.Controls.Add(this.ckSoftPageBreaks);
            this.grpPages.Controls.Add(this.lblPageBreak);
            this.grpPages.Controls.Add(this.cmbPageBreakType);
            this.grpPages.Controls.Add(this.radPageIgnore);
            this.grpPages.Controls.Add(this.radPageBreaks);
            this.grpPages.Location = new System.Drawing.Point(8, 112);
            this.grpPages.Name = "grpPages";
            this.grpPages.Size = new System.Drawing.Size(352, 147);
            this.grpPages.TabIndex = 6;
            this.grpPages.TabStop = false;
            this.grpPages.Text = "grpPages";
            // 
            // ckSoftPageBreaks
            // 
            this.ckSoftPageBreaks.AutoSize = true;
            this.ckSoftPageBreaks.Location = new System.Drawing.Point(9, 118);
            this.ckSoftPageBreaks.Name = "ckSoftPageBreaks";
            this.ckSoftPageBreaks.Size = new System.Drawing.Size(148, 17);
            this.ckSoftPageBreaks.TabIndex = 19;
            this.ckSoftPageBreaks.Text = "Respect soft page breaks";
            this.ckSoftPageBreaks.UseVisualStyleBackColor = true;
            this.ckSoftPageBreaks.CheckedChanged += new System.EventHandler(this.ckSoftPageBreaks_CheckedChanged);
            // 
            // lblPageBreak
            // 
            this.lblPageBreak.AutoSize = true;
            this.lblPageBreak.Enabled = false;
            this.lblPageBreak.Location = new System.Drawing.Point(16, 70);
            this.lblPageBreak.Name = "lblPageBreak";
            this.lblPageBreak.Size = new System.Drawing.Size(70, 13);
            this.lblPageBreak.TabIndex = 3;
            this.lblPageBreak.Text = "lblPageBreak";
            // 
            // cmbPageBreakType
            // 
            this.cmbPageBreakType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageBreakType.Location = new System.Drawing.Point(16, 88);
            this.cmbPageBreakType.Name = "cmbPageBreakType";
            this.cmbPageBreakType.Size = new System.Drawing.Size(224, 21);
            this.cmbPageBreakType.TabIndex = 1;
            this.cmbPageBreakType.SelectedIndexChanged += new System.EventHandler(this.cmbPageBreakType_SelectedIndexChanged);
            // 
            // radPageIgnore
            // 
            this.radPageIgnore.Checked = true;
            this.radPageIgnore.Location = new System.Drawing.Point(8, 22);
            this.radPageIgnore.Name = "radPageIgnore";
            this.radPageIgnore.Size = new System.Drawing.Size(338, 18);
            this.radPageIgnore.TabIndex = 0;
            this.radPageIgnore.TabStop = true;
            this.radPageIgnore.Text = "radPageIgnore";
            this.radPageIgnore.CheckedChanged += new System.EventHandler(this.radPageIgnore_CheckedChanged);
            // 
            // radPageBreaks
            // 
            this.radPageBreaks.Location = new System.Drawing.Point(8, 46);
            this.radPageBreaks.Name = "radPageBreaks";
            this.radPageBreaks.Size = new System.Drawing.Size(338, 18);
            this.radPageBreaks.TabIndex = 0;
            this.radPageBreaks.Text = "radPageBreaks";
            this.radPageBreaks.CheckedChanged += new System.EventHandler(this.radPageBreaks_CheckedChanged);
            // 
            // grpVersion
            // 
            this.grpVersion.Controls.Add(this.cmbVersion);
            this.grpVersion.Controls.Add(this.lblVersion);
            this.grpVersion.Controls.Add(this.radRunReport);
            this.grpVersion.Controls.Add(this.radImportVersion);
            this.grpVersion.Location = new System.Drawing.Point(9, 265);
            this.grpVersion.Name = "grpVersion";
            this.grpVersion.Size = new System.Drawing.Size(352, 120);
            this.grpVersion.TabIndex = 8;
            this.grpVersion.TabStop = false;
            this.grpVersion.Text = "grpVersion";
            // 
            // cmbVersion
            // 
            this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVersion.Enabled = false;
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.Location = new System.Drawing.Point(24, 88);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(223, 21);
            this.cmbVersion.TabIndex = 3;
            this.cmbVersion.SelectedIndexChanged += new System.EventHandler(this.cmbVersion_SelectedIndexChanged);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Enabled = false;
            this.lblVersion.Location = new System.Drawing.Point(24, 70);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(52, 13);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "lblVersion";
            // 
            // radRunReport
            // 
            this.radRunReport.Checked = true;
            this.radRunReport.Location = new System.Drawing.Point(8, 22);
            this.radRunReport.Name = "radRunReport";
            this.radRunReport.Size = new System.Drawing.Size(338, 18);
            this.radRunReport.TabIndex = 0;
            this.radRunReport.TabStop = true;
            this.radRunReport.Text = "radRunReport";
            this.radRunReport.CheckedChanged += new System.EventHandler(this.radRunReport_CheckedChanged);
            // 
            // radImportVersion
            // 
            this.radImportVersion.Location = new System.Drawing.Point(8, 46);
            this.radImportVersion.Name = "radImportVersion";
            this.radImportVersion.Size = new System.Drawing.Size(338, 18);
            this.radImportVersion.TabIndex = 0;
            this.radImportVersion.Text = "radImportVersion";
            this.radImportVersion.CheckedChanged += new System.EventHandler(this.radImportVersion_CheckedChanged);
            // 
            // StepReportProp
            // 
            this.Controls.Add(this.grpVersion);
            this.Controls.Add(this.grpPages);
            this.Controls.Add(this.picErrorName);
            this.Controls.Add(this.textNewName);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl3);
            this.Name = "StepReportProp";
            this.Size = new System.Drawing.Size(402, 493);
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).EndInit();
            this.grpPages.ResumeLayout(false);
            this.grpPages.PerformLayout();
            this.grpVersion.ResumeLayout(false);
            this.grpVersion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Step Handlers

        public override void Initialize(IImport parent, Prirevia.DALBENOR.Engine.ReportData.Report report, TreeNode node)
        {
            // While the flag is set, UpdateUI returns immediately. Setting the name text, the
            // radio and the combo index below raises their change events, and without the guard
            // each event would write a half-loaded state into m_Report.
            m_bLoading = true;
            base.Initialize(parent, report, node);

            textNewName.Text = m_Report.Name;           
            Util.SetAccessibleInfo(this.textNewName, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_NAME1"), null);
            Util.SetAccessibleInfo(this.radPageIgnore, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_IGNORE"), this.grpPages);
            Util.SetAccessibleInfo(this.radPageBreaks, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_BREAKS"), this.grpPages);
            Util.SetAccessibleInfo(this.cmbPageBreakType, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_BREAKS_TYPES1"), this.grpPages);
            Util.SetAccessibleInfo(this.ckSoftPageBreaks, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_SOFT_PAGE_BREAK"), this.grpPages);
            Util.SetAccessibleInfo(this.radRunReport, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_RUN_REPORT"), this.grpVersion);
            Util.SetAccessibleInfo(this.radImportVersion, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_IMPORT_VERSION"), this.grpVersion);
            Util.SetAccessibleInfo(this.cmbVersion, Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_PRP_LBL_VERSION1"), this.grpVersion);

            // Items are added in the same order that UpdateUI's switch expects: index 0 is page
            // breaks, 1 is column breaks, 2 is text-wrapping breaks, 3 to 6 are section breaks
            // (next page, continuous, even, odd). Reordering this list requires changing both
            // switches.
            cmbPageBreakType.Items.AddRange(new Object[] {
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_PAGE"),
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_COLUMN"),
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_TEXT"),
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_SECNEXT"),
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_SECCONT"),
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_SECEVEN"),
                Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_BREAK_SECODD")});

            if (m_Report.PageBreakType == Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.None)
            {
                // Even when no break is inserted, index 0 is preselected. If the user later picks
                // the breaks radio, UpdateUI then maps index 0 to InsertPageBreaks instead of
                // falling into its default case.
                cmbPageBreakType.SelectedIndex = 0;
            }
            else
            {
                // Checking this radio unchecks radPageIgnore in the same group; both events are
                // swallowed by the loading guard.
                radPageBreaks.Checked = true;
                switch (m_ReportElement.PageBreakType)
                {
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertPageBreaks: cmbPageBreakType.SelectedIndex = 0; break;
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertColumnBreaks: cmbPageBreakType.SelectedIndex = 1; break;
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertTextWrappingBreaks: cmbPageBreakType.SelectedIndex = 2; break;
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksNextPage: cmbPageBreakType.SelectedIndex = 3; break;
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksContinuous: cmbPageBreakType.SelectedIndex = 4; break;
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksEvenPage: cmbPageBreakType.SelectedIndex = 5; break;
                    case Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksOddPage: cmbPageBreakType.SelectedIndex = 6; break;
                }
            }
            m_bLoading = false;
            // This is the first call that actually runs, so it writes the loaded state back once
            // and enables or disables the break-type combo to match the radios.
            UpdateUI();
        }

        private void textNewName_TextChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Shows a message when focus leaves the textbox if the name is not valid
        /// </summary>
        protected void textNewName_Leave(object sender, EventArgs e)
        {
            // The icon's visibility comes from the last ValidateStep call, so this warns only if
            // validation has already failed for the current name.
            if (this.picErrorName.Visible)
            {
                Service.Instance.UIManager.DoMessage(Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_DUP_NAME_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void radPageIgnore_CheckedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void radPageBreaks_CheckedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void cmbPageBreakType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Update the control properties to reflect the current state.
        /// </summary>
        private void UpdateUI()
        {
            // Ignored until Initialize has finished loading.
            if (m_bLoading == true)
                return;

            // The stored name is the trimmed text. ValidateStep passes this trimmed value to
            // IsValidReportName.
            m_Report.Name = this.textNewName.Text.Trim();

            // Exactly one of the two radios is normally checked. The label and combo are enabled
            // only while breaks are chosen.
            if (this.radPageIgnore.Checked)
            {
                cmbPageBreakType.Enabled = false;
                lblPageBreak.Enabled = false;
                m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.None;
            }
            else if (this.radPageBreaks.Checked)
            {
                cmbPageBreakType.Enabled = true;
                lblPageBreak.Enabled = true;
                switch (cmbPageBreakType.SelectedIndex)
                {
                    case 0:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertPageBreaks;
                        break;

                    case 1:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertColumnBreaks;
                        break;

                    case 2:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertTextWrappingBreaks;
                        break;

                    case 3:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksNextPage;
                        break;

                    case 4:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksContinuous;
                        break;

                    case 5:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksEvenPage;
                        break;

                    case 6:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.InsertSectionBreaksOddPage;
                        break;

                    // Reached when the combo has no selection (SelectedIndex is -1).
                    default:
                        m_Report.PageBreakType = Prirevia.DALBENOR.Engine.ReportData.ReportPageBreakType.None;
                        break;
                }
            }
            // The wizard is only notified once the control sits on a form.
            if (this.ParentForm != null)
            {
                m_Wizard.setButtonState();
            }
        }

        public override bool ValidateStep()
        {
            // The name passes only if its trimmed text is non-empty, at most 215 characters, and
            // accepted by the report manager. For example, "   " trims to empty and a
            // 216-character name is rejected without calling the manager; either way the error
            // icon becomes visible.
            bool ok = base.ValidateStep();
            bool bNameChange = false;

            if (this.textNewName.Text.Trim() != "")
            {
                if (this.textNewName.Text.Trim().Length > 215)
                {
                    bNameChange = false;
                }
                else
                {
                    bNameChange = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.IsValidReportName(m_Report.Name);
                }
            }
            picErrorName.Visible = !bNameChange;

            // Running the report needs nothing more. Importing a version needs some entry selected
            // in cmbVersion; index 0 is enough.
            bool versiontypecheck = this.radRunReport.Checked || this.cmbVersion.SelectedIndex > -1;
            return (ok && bNameChange && versiontypecheck);
        }

        private void radRunReport_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this radio is checked and when it is unchecked. Only
            // the checked case resets the version to Run with no name. The unchecked case is left
            // to radImportVersion's handler, but the notification is sent either way.
            if (this.radRunReport.Checked == true)
            {
                m_Report.VersionType = Prirevia.DALBENOR.Engine.ReportData.ReportVersionType.Run;
                m_Report.VersionName = string.Empty;
                this.lblVersion.Enabled = false;
                this.cmbVersion.Enabled = false;
            }
            NotifyVersionChange();
            UpdateUI();
        }

        private void radImportVersion_CheckedChanged(object sender, EventArgs e)
        {
            updateVersionSelection();
            UpdateUI();
        }

        private void cmbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateVersionSelection();
            UpdateUI();
        }

        private void updateVersionSelection()
        {
            if (this.radImportVersion.Checked == true)
            {
                // Combo index 0 means the latest version. Any higher index n selects
                // ReportVersions[n - 1]; for example, index 3 picks ReportVersions[2]. With
                // nothing selected (-1), the type becomes NamedVersion with an empty name, and
                // ValidateStep keeps the step invalid until an entry is chosen.
                if (this.cmbVersion.SelectedIndex == 0)
                {
                    m_Report.VersionType = Prirevia.DALBENOR.Engine.ReportData.ReportVersionType.Latest;
                    m_Report.VersionName = string.Empty;
                }
                else
                {
                    m_Report.VersionType = Prirevia.DALBENOR.Engine.ReportData.ReportVersionType.NamedVersion;
                    if (this.cmbVersion.SelectedIndex < 0)
                    {
                        m_Report.VersionName = string.Empty;
                    }
                    else
                    {
                        int index = this.cmbVersion.SelectedIndex - 1;
                        m_Report.VersionName = m_Report.ReportVersions[index];
                    }
                }
                // Importing a version enables the version picker. The Run handler disables it
                // again.
                this.lblVersion.Enabled = true;
                this.cmbVersion.Enabled = true;
            }
            NotifyVersionChange();
        }

        private void ckSoftPageBreaks_CheckedChanged(object sender, EventArgs e)
        {
            // This is written straight to the report rather than through UpdateUI, so the loading
            // guard does not apply to it.
            m_Report.SupportSoftPageBreaks = this.ckSoftPageBreaks.Checked;
        }

        public override void ShowStep()
        {
            base.ShowStep();

            // Gives focus to the read-only title box and collapses its selection, so the caret
            // sits at the start with no text highlighted.
            lbl1.Select();
            lbl1.SelectionStart = 0;
            lbl1.SelectionLength = 0;
        }

        #endregion

        #region IOfficeUserControl Members

        /// <summary>
        /// Forwards the interface's event to the control's own VisibleChanged event, so subscribers
        /// see the real visibility changes.
        /// </summary>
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

        private Label lbl3;
        /// <summary>
        /// Declared as TextBox despite the name: lbl2 is the read-only caption box.
        /// </summary>
        private TextBox lbl2;
        private TextBox lbl1;
        private TextBox textNewName;
        private PictureBox picErrorName;
        private ToolTip tipName;
        private GroupBox grpPages;
        private RadioButton radPageIgnore;
        private RadioButton radPageBreaks;
        private ComboBox cmbPageBreakType;
        private Label lblPageBreak;
        private CheckBox ckSoftPageBreaks;

        /// <summary>
        /// Owns the tooltip created in InitializeComponent and is disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts true so that UpdateUI does nothing until Initialize has loaded the report.
        /// </summary>
        private bool m_bLoading = true;
    }
}
