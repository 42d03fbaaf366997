/*
 * The page is the report-properties step of the import wizard. It edits a report's name, start
 * location, page-break mode and version choice, and writes each change straight into m_Report from
 * the base step. After each change it calls UpdateUI, which enables the location controls and
 * refreshes the wizard buttons. ValidateStep shows or hides the two warning icons, and the Leave
 * handlers show an error only while an icon is visible, so they reflect the last validation.
 * Initialize must run before any handler, because the handlers use m_Report and m_Wizard.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.Excel
{	
	/// <summary>
	///     Summary description for Report Properties step for import wizard
	/// </summary>
	public class StepReportProp : Prirevia.DALBENOR.CommonUI.StepReportProp, Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
	{
		private System.Windows.Forms.PictureBox picErrorName;
		private System.Windows.Forms.ToolTip tipName;
		private System.Windows.Forms.ToolTip tipRange;
		private System.Windows.Forms.GroupBox grpPages;
		private System.Windows.Forms.PictureBox picErrorRange;
		protected System.Windows.Forms.Button bnRange;
		private System.Windows.Forms.RadioButton radPageIgnore;
		private System.Windows.Forms.RadioButton radPageBreaks;
		private System.Windows.Forms.RadioButton radPageWkshts;
		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.TextBox textNewName;
		private System.Windows.Forms.TextBox lbl1;
		private System.Windows.Forms.TextBox lbl2;
		private System.Windows.Forms.Label lbl3;

		private System.ComponentModel.IContainer components;		
		// Remember the current worksheet name since range prompt unconditionally returns the location
		// entirely.
		private string m_SheetName = string.Empty;

		#region Constructors and Initialization
		
		/// <summary>
		/// InitializeComponent only sets placeholder text, so the captions, icons and tooltips are
		/// filled from the resource table here. The control is hidden while PreferencesManager
		/// attaches to it and shown again afterwards.
		/// </summary>
		public StepReportProp()
		{			
			InitializeComponent();
			lbl1.Text = Resource.getMessage("MSG_PRP_LBL_TITLE");
			lbl2.Text = Resource.getMessage("MSG_PRP_LBL_CAPTION");
			lbl3.Text = Resource.getMessage("MSG_IMPWIZ_NAME");
			grpPages.Text = Resource.getMessage("MSG_PRP_LBL_GROUP");
			lblLocation.Text = Resource.getMessage("MSG_PRP_LBL_LOCATION");
			radPageIgnore.Text = Resource.getMessage("MSG_PRP_LBL_IGNORE");
			radPageBreaks.Text = Resource.getMessage("MSG_PRP_LBL_BREAKS");
			radPageWkshts.Text = Resource.getMessage("MSG_PRP_LBL_SHEETS");
			bnRange.Image = Resource.getImage("BMP_CELL_SELECTION");
			picErrorName.Image = Resource.getImage("BMP_ATTENTION");
			picErrorRange.Image = Resource.getImage("BMP_ATTENTION");
			tipName.SetToolTip(picErrorName, Resource.getMessage("MSG_DUP_NAME_ERROR"));
			tipRange.SetToolTip(picErrorRange, Resource.getMessage("MSG_IMPWIZ_LOCATION_ERROR"));
			grpVersion.Text = Resource.getMessage("MSG_PRP_LBL_GRPVERSION");
			radImportVersion.Text = Resource.getMessage("MSG_PRP_LBL_IMPORT_VERSION");
			radRunReport.Text = Resource.getMessage("MSG_PRP_LBL_RUN_REPORT");
			lblVersion.Text = Resource.getMessage("MSG_PRP_LBL_VERSION");
			this.Visible = false;
			Prirevia.Office.Framework.UI.Forms.PreferencesManager.AttachControl(this);
			this.Visible = true;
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

		/// <summary>
		/// Foreground colour and the standard font go only to the controls listed here; lbl1 is not
		/// in the list, so the title keeps its 14pt Arial font. The three header boxes also get an
		/// accessible role.
		/// </summary>
		public void SetPreferences(Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
		{
			Control[] arrSect = new Control[] { this.lblVersion, this.lblLocation, 
										   this.lbl2, this.lbl3, this.grpPages, 
										   this.radPageIgnore, this.radPageBreaks, 
										   this.radPageWkshts, this.grpVersion, 
										   this.radImportVersion, this.radRunReport };
			pm.SetForeColor(Prirevia.Office.Framework.UI.Forms.PreferencesManager.ColorSelector.Foreground, arrSect);
			pm.SetStandardFont(arrSect);
			pm.SetAccessibleRole(new Control[] { this.lbl1, this.lbl2, this.lbl3 });
		}

		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.lbl3 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.TextBox();
			this.lbl1 = new System.Windows.Forms.TextBox();
			this.textNewName = new System.Windows.Forms.TextBox();
			this.picErrorName = new System.Windows.Forms.PictureBox();
			this.tipName = new System.Windows.Forms.ToolTip(this.components);
			this.tipRange = new System.Windows.Forms.ToolTip(this.components);
			this.grpPages = new System.Windows.Forms.GroupBox();
			this.picErrorRange = new System.Windows.Forms.PictureBox();
			this.bnRange = new System.Windows.Forms.Button();
			this.lblLocation = new System.Windows.Forms.Label();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.radPageIgnore = new System.Windows.Forms.RadioButton();
			this.radPageBreaks = new System.Windows.Forms.RadioButton();
			this.radPageWkshts = new System.Windows.Forms.RadioButton();
			this.grpVersion = new System.Windows.Forms.GroupBox();
			this.cmbVersion = new System.Windows.Forms.ComboBox();
			this.lblVersion = new System.Windows.Forms.Label();
			this.radRunReport = new System.Windows.Forms.RadioButton();
			this.radImportVersion = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.picErrorName)).BeginInit();
			this.grpPages.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picErrorRange)).BeginInit();
			this.grpVersion.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbl3
			// 
			this.lbl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lbl3.AutoSize = true;
			this.lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl3.Location = new System.Drawing.Point(4, 64);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(23, 13);
			this.lbl3.TabIndex = 5;
			this.lbl3.Text = "lbl3";
			// 
			// lbl2
			// 
			this.lbl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl2.Location = new System.Drawing.Point(4, 34);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(388, 30);
            this.lbl2.TabIndex = 3;
			this.lbl2.Text = "lbl2";
            this.lbl2.ReadOnly = true;
            this.lbl2.BorderStyle = BorderStyle.None;
			// 
			// lbl1
			// 
			this.lbl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lbl1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl1.Location = new System.Drawing.Point(4, 4);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(388, 22);
            this.lbl1.TabIndex = 2;
			this.lbl1.Text = "lbl1";
            this.lbl1.ReadOnly = true;
            this.lbl1.BorderStyle = BorderStyle.None;
			// 
			// textNewName
			// 
			this.textNewName.Font = new System.Drawing.Font("Arial Unicode MS", 8.25f);
			this.textNewName.Location = new System.Drawing.Point(4, 80);
			this.textNewName.Name = "textNewName";
			this.textNewName.Size = new System.Drawing.Size(356, 22);
			this.textNewName.TabIndex = 4;
			this.textNewName.TextChanged += new System.EventHandler(textNewName_TextChanged);
			this.textNewName.Leave += new System.EventHandler(textNewName_Leave);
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
			this.grpPages.Controls.Add(this.picErrorRange);
			this.grpPages.Controls.Add(this.bnRange);
			this.grpPages.Controls.Add(this.lblLocation);
			this.grpPages.Controls.Add(this.txtLocation);
			this.grpPages.Controls.Add(this.radPageIgnore);
			this.grpPages.Controls.Add(this.radPageBreaks);
			this.grpPages.Controls.Add(this.radPageWkshts);
			this.grpPages.Location = new System.Drawing.Point(8, 106);
			this.grpPages.Name = "grpPages";
			this.grpPages.Size = new System.Drawing.Size(352, 144);
			this.grpPages.TabIndex = 6;
			this.grpPages.TabStop = false;
			this.grpPages.Text = "grpPages";
			// 
			// picErrorRange
			// 
			this.picErrorRange.Location = new System.Drawing.Point(283, 112);
			this.picErrorRange.Name = "picErrorRange";
			this.picErrorRange.Size = new System.Drawing.Size(16, 16);
			this.picErrorRange.TabIndex = 4;
			this.picErrorRange.TabStop = false;
			this.picErrorRange.Visible = false;
			// 
			// bnRange
			// 
			this.bnRange.Enabled = false;
			this.bnRange.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.bnRange.Location = new System.Drawing.Point(257, 112);
			this.bnRange.Name = "bnRange";
			this.bnRange.Size = new System.Drawing.Size(24, 19);
			this.bnRange.TabIndex = 5;
			this.bnRange.Click += new System.EventHandler(bnRange_Click);
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Enabled = false;
			this.lblLocation.Location = new System.Drawing.Point(24, 94);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(58, 13);
			this.lblLocation.TabIndex = 2;
			this.lblLocation.Text = "lblLocation";
			// 
			// txtLocation
			// 
			this.txtLocation.Enabled = false;
			this.txtLocation.Location = new System.Drawing.Point(24, 112);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(224, 20);
			this.txtLocation.TabIndex = 1;
			this.txtLocation.TextChanged += new System.EventHandler(txtLocation_TextChanged);
			this.txtLocation.Leave += new System.EventHandler(this.txtLocation_Leave);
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
			this.radPageIgnore.CheckedChanged += new System.EventHandler(radPageIgnore_CheckedChanged);
			// 
			// radPageBreaks
			// 
			this.radPageBreaks.Location = new System.Drawing.Point(8, 46);
			this.radPageBreaks.Name = "radPageBreaks";
			this.radPageBreaks.Size = new System.Drawing.Size(338, 18);
			this.radPageBreaks.TabIndex = 0;
			this.radPageBreaks.Text = "radPageBreaks";
			this.radPageBreaks.CheckedChanged += new System.EventHandler(radPageBreaks_CheckedChanged);
			// 
			// radPageWkshts
			// 
			this.radPageWkshts.Location = new System.Drawing.Point(8, 70);
			this.radPageWkshts.Name = "radPageWkshts";
			this.radPageWkshts.Size = new System.Drawing.Size(338, 18);
			this.radPageWkshts.TabIndex = 0;
			this.radPageWkshts.Text = "radPageWkshts";
			this.radPageWkshts.CheckedChanged += new System.EventHandler(radPageWkshts_CheckedChanged);
			// 
			// grpVersion
			// 
			this.grpVersion.Controls.Add(this.cmbVersion);
			this.grpVersion.Controls.Add(this.lblVersion);
			this.grpVersion.Controls.Add(this.radRunReport);
			this.grpVersion.Controls.Add(this.radImportVersion);
			this.grpVersion.Location = new System.Drawing.Point(8, 260);
			this.grpVersion.Name = "grpVersion";
			this.grpVersion.Size = new System.Drawing.Size(352, 120);
			this.grpVersion.TabIndex = 7;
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
			this.Controls.Add(lbl1);
			this.Controls.Add(lbl2);
			this.Controls.Add(lbl3);
			this.Name = "StepReportProp";
			this.Size = new System.Drawing.Size(418, 493);
			((System.ComponentModel.ISupportInitialize)(this.picErrorName)).EndInit();
			this.grpPages.ResumeLayout(false);
			this.grpPages.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picErrorRange)).EndInit();
			this.grpVersion.ResumeLayout(false);
			this.grpVersion.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Setting the two text boxes fires their TextChanged handlers, which write the same values
		/// back into m_Report. The accessibility calls tie each radio button and the location
		/// controls to their group box. The final UpdateUI matches the enabled state to the default
		/// choice; Ignore starts checked, so the location controls start disabled.
		/// </summary>
		public override void Initialize(IImport parent, Report report, TreeNode node)
		{
			base.Initialize(parent, report, node);

			textNewName.Text = m_Report.Name;
			txtLocation.Text = m_Report.StartLocation;

			// Accessibility - Associating RadioButton
			Util.SetAccessibleInfo(textNewName, Resource.getMessage("MSG_IMPWIZ_NAME1"), null);
			Util.SetAccessibleInfo(radPageIgnore, Resource.getMessage("MSG_PRP_LBL_IGNORE"), grpPages);
			Util.SetAccessibleInfo(radPageBreaks, Resource.getMessage("MSG_PRP_LBL_BREAKS"), grpPages);
			Util.SetAccessibleInfo(radPageWkshts, Resource.getMessage("MSG_PRP_LBL_SHEETS"), grpPages);
			Util.SetAccessibleInfo(txtLocation, Resource.getMessage("MSG_IMPWIZ_LOCATION1"), grpPages);
			Util.SetAccessibleInfo(bnRange, Resource.getMessage("MSG_MANAGETAB_SELECT_LOCATION"), grpPages);
			Util.SetAccessibleInfo(radRunReport, Resource.getMessage("MSG_PRP_LBL_RUN_REPORT"), grpVersion);
			Util.SetAccessibleInfo(radImportVersion, Resource.getMessage("MSG_PRP_LBL_IMPORT_VERSION"), grpVersion);
			Util.SetAccessibleInfo(cmbVersion, Resource.getMessage("MSG_PRP_LBL_VERSION1"), grpVersion);
			UpdateUI();

		}

		// Conditionally remove worksheet name from range
		private string RemoveSheet(string location)
		{
			// This acts only in worksheet mode and only when "!" comes after the first character.
			// For example, "Sheet1!A1" finds "!" at 5, so index becomes 6, m_SheetName becomes
			// "Sheet1!" and the method returns "A1". With no "!", the location and m_SheetName are
			// left as they are.
			if (radPageWkshts.Checked)
			{
				// Remove the worksheet name from range
				int index = location.IndexOf("!");
				if (index > 0)
				{
					index = index + 1;
					m_SheetName = location.Substring(0, index);
					location = location.Substring(index, location.Length - index);
				}
			}
			return location;
		}

		// Conditionally restore worksheet name to the range, if it got removed
		private string AddSheet(string location)
		{			
			// The remembered prefix is added only when the location has no "!". For example, "A1"
			// with "Sheet1!" stored becomes "Sheet1!A1". If nothing was ever removed, m_SheetName
			// is empty and the location comes back unchanged.
			if (-1 == location.IndexOf("!"))
			{
				location = m_SheetName + location;
			}
			return location;
		}

		private void textNewName_TextChanged(object sender, System.EventArgs e)
		{
			// The name is stored trimmed, but the text box keeps any spaces the user typed.
			m_Report.Name = textNewName.Text.Trim();
			UpdateUI();
		}

		protected void txtLocation_TextChanged(object sender, System.EventArgs e)
		{
			// The location is stored exactly as shown. In worksheet mode that is the range without
			// its sheet prefix.
			m_Report.StartLocation = txtLocation.Text;
			UpdateUI();
		}

		protected void textNewName_Leave(object sender, System.EventArgs e)
		{
			if (picErrorName.Visible)
			{
				Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		protected void txtLocation_Leave(object sender, System.EventArgs e)
		{
			if (picErrorRange.Visible)
			{
				Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_IMPWIZ_LOCATION_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void bnRange_Click(object sender, System.EventArgs e)
		{
			ILogEntry log=Log.LogEntry(this, MethodBase.GetCurrentMethod() );
			
			// The wizard is hidden while the user picks a range, then shown again whatever the
			// prompt returns.
			m_Wizard.Visible=false;

			string title = Resource.getMessage("MSG_IMPWIZ_SEARCH_FOR", m_Report.Name);
			string text = Resource.getMessage("MSG_IMPWIZ_SELECT_LOCATION");

			IResult result = Prirevia.DALBENOR.Engine.Service.OfficeManager.PromptImportLocation(title, text, txtLocation.Text);
			// On any result other than SUCCESS the location box keeps its text.
			if ( result.ResultCode == ResultCodeEnum.SUCCESS)
			{
				string range = result.ResultObject as string; 
				// Assigning the box fires txtLocation_TextChanged, so StartLocation gets the range
				// as shown, with the sheet already stripped in worksheet mode.
				txtLocation.Text = RemoveSheet(range); 
			}

			m_Wizard.Visible=true;
			UpdateUI();
			log.Exit();
		}

		private void radPageIgnore_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radPageIgnore.Checked) 
			{
				m_Report.PageBreakType = ReportPageBreakType.None;
				// The box shows the stored StartLocation as it stands, which may lack a sheet
				// prefix if worksheet mode stripped it earlier.
				txtLocation.Text = m_Report.StartLocation;
			}
			UpdateUI();
		}

		private void radPageBreaks_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radPageBreaks.Checked) 
			{
				m_Report.PageBreakType = ReportPageBreakType.InsertPageBreaks;
				// This puts back the sheet prefix that worksheet mode removed, so page-break mode
				// shows a range that includes its sheet again.
				txtLocation.Text = AddSheet(m_Report.StartLocation);
			}
			UpdateUI();
		}

		private void radPageWkshts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radPageWkshts.Checked) 
			{
				m_Report.PageBreakType = ReportPageBreakType.CreateNewArea;
				txtLocation.Text = RemoveSheet(m_Report.StartLocation);
			}
			UpdateUI();
		}

		private void UpdateUI()
		{
			// The location box, range button and label are usable only in the two page-break
			// modes.
			bool breaks = (radPageBreaks.Checked || radPageWkshts.Checked);
			txtLocation.Enabled = breaks;
			bnRange.Enabled = breaks;
			lblLocation.Enabled= breaks; 
			grpPages.Enabled = true;
			// The wizard buttons are refreshed only once this control sits on a form.
			if (this.ParentForm != null)
				m_Wizard.setButtonState();
		}

		/// <summary>
		/// A name is valid only when its trimmed text is non-empty, at most 215 characters long and
		/// accepted by IsValidReportName, so an empty name fails. The range is checked only in a
		/// page-break mode. The version is valid when the report is run, or when a list entry is
		/// selected.
		/// </summary>
		public override bool ValidateStep()
		{
			bool valid = base.ValidateStep();

			bool validName = false;
			if (textNewName.Text.Trim() != string.Empty)
			{
				if (textNewName.Text.Trim().Length>215)
				{
					validName = false;
				}
				else
				{
					validName = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.IsValidReportName(m_Report.Name);
				}
			}
			picErrorName.Visible = !validName;

			bool validRange = true;
			if (radPageBreaks.Checked || radPageWkshts.Checked)
			{
				validRange = (Prirevia.DALBENOR.Engine.Service.OfficeManager.CheckValidLocation(m_Report.StartLocation).ResultCode == ResultCodeEnum.SUCCESS);
			}
			picErrorRange.Visible = !validRange;

			bool validVersion = ((radRunReport.Checked) || (cmbVersion.SelectedIndex > -1));

			// Both icons are already set before this line, so they update even when the base check
			// fails.
			return valid & validName && validRange && validVersion;
		}
		private void radRunReport_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing Run clears the version name and disables the version picker.
			// NotifyVersionChange runs whether this button became checked or unchecked.
			if (radRunReport.Checked)
			{
				m_Report.VersionType = ReportVersionType.Run;
				m_Report.VersionName = string.Empty;
				lblVersion.Enabled = false;
				cmbVersion.Enabled = false;
			}

			NotifyVersionChange();
			UpdateUI();
		}

		private void radImportVersion_CheckedChanged(object sender, System.EventArgs e)
		{			
			updateVersionSelection();
			UpdateUI();
		}
		private void cmbVersion_SelectedIndexChanged(object sender, System.EventArgs e)
		{		
			updateVersionSelection();
			UpdateUI();
		}

		/// <summary>
		/// Index 0 of the list always means Latest, and index i means ReportVersions[i - 1]. For
		/// example, index 2 picks ReportVersions[1]. Index -1 gives NamedVersion with an empty
		/// name, which ValidateStep then rejects.
		/// </summary>
		private void updateVersionSelection()
		{
			if (radImportVersion.Checked)
			{
				// note that Latest is a fixed index of 0
				if (cmbVersion.SelectedIndex == 0)
				{
					m_Report.VersionType = ReportVersionType.Latest;
					m_Report.VersionName = String.Empty;
				}
				else
				{
					m_Report.VersionType = ReportVersionType.NamedVersion;
					if (cmbVersion.SelectedIndex == -1)
					{
						m_Report.VersionName = String.Empty;
					}
					else
					{
						int versionIndex = cmbVersion.SelectedIndex-1;
						m_Report.VersionName = m_Report.ReportVersions[versionIndex];
					}
				}
				lblVersion.Enabled = true;
				cmbVersion.Enabled = true;
			}
			
			NotifyVersionChange();
		}

		#region IOfficeUserControl Members

		public override void ShowStep()
		{
			base.ShowStep();

			// The read-only title box takes focus with an empty selection, so no text is shown
			// highlighted.
			lbl1.Select();
			lbl1.SelectionStart =0;
			lbl1.SelectionLength=0;
		}

		/// <summary>
		/// The interface event and property simply forward to the control's own VisibleChanged and
		/// Visible.
		/// </summary>
		event System.EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
		{
			add
			{
				this.VisibleChanged += value;
			}
			remove
			{
				this.VisibleChanged -= value;
			}
		}

		bool Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.Visible
		{
			get
			{
				return this.Visible;
			}
		}

		#endregion
	}
}
