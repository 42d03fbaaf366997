/*
 * Provides the PowerPoint wizard step where a user sets a report's name, the slide it is inserted
 * after, soft page breaks and which version to import. Each control's event handler writes its
 * value straight into the shared m_Report and then calls UpdateUI, which enables the slide
 * controls and asks the wizard to refresh its buttons. ValidateStep joins the base check with the
 * name, slide and version checks. Initialize must run before the handlers can do useful work,
 * because it sets m_Report through the base class and fills m_SlideNames.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.PowerPoint
{
	/// <summary>
	/// The StepReportProperty allows a user to set report properties
	/// </summary>
	public class StepReportProp : CommonUI.StepReportProp, IOfficeUserControl
	{
		private System.Windows.Forms.PictureBox picErrorName;
		private System.Windows.Forms.ToolTip tipName;
		private System.Windows.Forms.GroupBox grpPages;
		private System.Windows.Forms.RadioButton radPageIgnore;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.RadioButton radPageSlides;
		private System.Windows.Forms.ComboBox cmbSlides;

		/// <summary>
		/// Maps each slide list entry shown in cmbSlides to the location value stored in
		/// m_Report.StartLocation. Initialize searches it by value, and
		/// cmbSlides_SelectedIndexChanged looks it up by key.
		/// </summary>
		private Hashtable m_SlideNames;
		private System.Windows.Forms.TextBox textNewName;
		private System.Windows.Forms.TextBox lbl1;
		private System.Windows.Forms.TextBox lbl2;
		private Label lbl3;
		private CheckBox ckSoftPageBreaks;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The StepReportProperty allows a user to set report properties
		/// </summary>
		public StepReportProp()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			lbl1.Text = Resource.getMessage("MSG_PRP_LBL_TITLE");
			lbl2.Text = Resource.getMessage("MSG_PRP_LBL_CAPTION");
			lbl3.Text = Resource.getMessage("MSG_IMPWIZ_NAME");
			grpPages.Text = Resource.getMessage("MSG_PRP_LBL_GROUP");
			lblLocation.Text = Resource.getMessage("MSG_PRP_LBL_INSAFTER");
			radPageIgnore.Text = Resource.getMessage("MSG_PRP_LBL_IGNORE");
			radPageSlides.Text = Resource.getMessage("MSG_PRP_LBL_SLIDES");
			picErrorName.Image = Resource.getImage("BMP_ATTENTION");
			tipName.SetToolTip(picErrorName,Resource.getMessage("MSG_DUP_NAME_ERROR"));
			grpVersion.Text = Resource.getMessage("MSG_PRP_LBL_GRPVERSION");
			radImportVersion.Text = Resource.getMessage("MSG_PRP_LBL_IMPORT_VERSION");
			radRunReport.Text = Resource.getMessage("MSG_PRP_LBL_RUN_REPORT");
			lblVersion.Text = Resource.getMessage("MSG_PRP_LBL_VERSION");
			ckSoftPageBreaks.Text = Resource.getMessage("MSG_IMPWIZ_SOFT_PAGE_BREAK");

			// this control does not visibility in deisgn mode, but needs them at run time
			this.Visible = false;
			PreferencesManager.AttachControl(this);
			this.Visible = true;
		}

		#region IOfficeUserControl Members

		/// <summary>
		/// Applies preferences to this class
		/// </summary>
		/// <param name="pm">A PreferencesManager instance</param>
		public void SetPreferences(PreferencesManager pm)
		{
			// Only the listed controls get the basic color and standard font, so lbl1 keeps its
			// larger designer font as the title.
			pm.SetForeColor(PreferencesManager.ColorSelector.Basic,new Control[]{lblVersion, lblLocation,lbl2,lbl3,grpPages, radPageIgnore,ckSoftPageBreaks,radPageSlides,grpVersion,radImportVersion,radRunReport});
			pm.SetStandardFont(new Control[]{lblVersion,lblLocation,lbl2,lbl3,grpPages, radPageIgnore,ckSoftPageBreaks,radPageSlides,grpVersion,radImportVersion,radRunReport});
			pm.SetAccessibleRole(new Control[]{lbl1,lbl2,lbl3});
		}

		/// <summary>
		/// Forwards the interface event to the control's own VisibleChanged event, so subscribers
		/// attach directly to the control.
		/// </summary>
		event EventHandler IOfficeUserControl.VisibleChanged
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

		bool IOfficeUserControl.Visible
		{
			get { return this.Visible; }
		}

		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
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
			this.cmbSlides = new System.Windows.Forms.ComboBox();
			this.lblLocation = new System.Windows.Forms.Label();
			this.radPageIgnore = new System.Windows.Forms.RadioButton();
			this.radPageSlides = new System.Windows.Forms.RadioButton();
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
			this.lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbl1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl1.Location = new System.Drawing.Point(4, 4);
			this.lbl1.Name = "lbl1";
			this.lbl1.ReadOnly = true;
			this.lbl1.Size = new System.Drawing.Size(388, 22);
			this.lbl1.TabIndex = 2;
			this.lbl1.Text = "lbl1";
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
			this.grpPages.Controls.Add(this.cmbSlides);
			this.grpPages.Controls.Add(this.lblLocation);
			this.grpPages.Controls.Add(this.radPageIgnore);
			this.grpPages.Controls.Add(this.radPageSlides);
			this.grpPages.Location = new System.Drawing.Point(8, 112);
			this.grpPages.Name = "grpPages";
			this.grpPages.Size = new System.Drawing.Size(352, 151);
			this.grpPages.TabIndex = 6;
			this.grpPages.TabStop = false;
			this.grpPages.Text = "grpPages";
			// 
			// ckSoftPageBreaks
			// 
			this.ckSoftPageBreaks.AutoSize = true;
			this.ckSoftPageBreaks.Location = new System.Drawing.Point(8, 118);
			this.ckSoftPageBreaks.Name = "ckSoftPageBreaks";
			this.ckSoftPageBreaks.Size = new System.Drawing.Size(148, 17);
			this.ckSoftPageBreaks.TabIndex = 18;
			this.ckSoftPageBreaks.Text = "Respect soft page breaks";
			this.ckSoftPageBreaks.UseVisualStyleBackColor = true;
			this.ckSoftPageBreaks.CheckedChanged += new System.EventHandler(this.ckSoftPageBreaks_CheckedChanged);
			// 
			// cmbSlides
			// 
			this.cmbSlides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSlides.Location = new System.Drawing.Point(16, 88);
			this.cmbSlides.Name = "cmbSlides";
			this.cmbSlides.Size = new System.Drawing.Size(224, 21);
			this.cmbSlides.TabIndex = 17;
			this.cmbSlides.SelectedIndexChanged += new System.EventHandler(this.cmbSlides_SelectedIndexChanged);
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Enabled = false;
			this.lblLocation.Location = new System.Drawing.Point(16, 70);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(58, 13);
			this.lblLocation.TabIndex = 2;
			this.lblLocation.Text = "lblLocation";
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
			// radPageSlides
			// 
			this.radPageSlides.Location = new System.Drawing.Point(8, 46);
			this.radPageSlides.Name = "radPageSlides";
			this.radPageSlides.Size = new System.Drawing.Size(338, 18);
			this.radPageSlides.TabIndex = 0;
			this.radPageSlides.Text = "radPageSlides";
			this.radPageSlides.CheckedChanged += new System.EventHandler(this.radPageSlides_CheckedChanged);
			// 
			// grpVersion
			// 
			this.grpVersion.Controls.Add(this.cmbVersion);
			this.grpVersion.Controls.Add(this.lblVersion);
			this.grpVersion.Controls.Add(this.radRunReport);
			this.grpVersion.Controls.Add(this.radImportVersion);
			this.grpVersion.Location = new System.Drawing.Point(8, 269);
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
        /// <inheritdoc />
		public override void Initialize(IImport parent, Report report, TreeNode node)
		{
			// The base call has to come first because m_Report is read on the next line. Setting
			// the text box can raise TextChanged, which writes the trimmed name back into
			// m_Report.Name.
			base.Initialize (parent, report, node);
			textNewName.Text = m_Report.Name;
			Util.SetAccessibleInfo(textNewName, Resource.getMessage("MSG_IMPWIZ_NAME1"),null);
			Util.SetAccessibleInfo(radPageIgnore, Resource.getMessage("MSG_PRP_LBL_IGNORE"),grpPages);
			Util.SetAccessibleInfo(radPageSlides, Resource.getMessage("MSG_PRP_LBL_SLIDES"),grpPages);
			Util.SetAccessibleInfo(cmbSlides, Resource.getMessage("MSG_PRP_LBL_INSAFTER1"),grpPages);
			Util.SetAccessibleInfo(ckSoftPageBreaks, Resource.getMessage("MSG_IMPWIZ_SOFT_PAGE_BREAK"), grpPages);
			Util.SetAccessibleInfo(radRunReport, Resource.getMessage("MSG_PRP_LBL_RUN_REPORT"),grpVersion);
			Util.SetAccessibleInfo(radImportVersion, Resource.getMessage("MSG_PRP_LBL_IMPORT_VERSION"),grpVersion);
			Util.SetAccessibleInfo(cmbVersion, Resource.getMessage("MSG_PRP_LBL_VERSION1"),grpVersion);
			
			// m_SlideNames is filled here and must exist before the reverse lookup below.
			LoadSlideList();

			if(string.Empty != m_Report.StartLocation)
			{
				// Finds the display text whose mapped value equals the stored start location. If
				// several entries match, the last one enumerated sets the combo text.
				IDictionaryEnumerator iter = m_SlideNames.GetEnumerator();
				while(iter.MoveNext())
				{
					if((iter.Value) as string == m_Report.StartLocation)
					{
						cmbSlides.Text = (iter.Key) as string;
					}
				}
			}
			
			UpdateUI();

		}

		private void LoadSlideList()
		{
			// The result is expected to be an object array holding the display names at index 0
			// and the name-to-location Hashtable at index 1.
			Engine.DataSource.IResult serv = Engine.Service.OfficeManager.GetSlideList();
			object[] data = serv.ResultObject as object[];
			string[] SlideList = data[0] as string[];
			m_SlideNames = data[1] as Hashtable;
			// The first list entry is replaced with the localized insert-at-beginning text and
			// mapped to itself, so choosing it stores that same text as the start location.
			// Hashtable.Add throws if the text is already a key.
			SlideList[0] = Resource.getMessage("MSG_IMPWIZ_INSERT_BEG");
			m_SlideNames.Add(SlideList[0],SlideList[0]);

			cmbSlides.Items.Clear();
			cmbSlides.Items.AddRange(SlideList);
		}

		private void textNewName_TextChanged(object sender, EventArgs e)
		{
			// The name is stored trimmed, which matches the trimmed text that ValidateStep
			// measures.
			m_Report.Name = textNewName.Text.Trim();
			UpdateUI();
		}
		/// <summary>
		/// Event to handle on control leave event for new report name text box.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void textNewName_Leave(object sender, EventArgs e)
		{
			// picErrorName is shown or hidden only by ValidateStep, so this message reflects the
			// most recent validation.
			if (picErrorName.Visible)
			{
				Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_DUP_NAME_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Both radio handlers run when the choice switches, one for the button being unchecked and
		/// one for the button being checked. Only the checked button writes PageBreakType, but both
		/// refresh the UI.
		/// </summary>
		private void radPageIgnore_CheckedChanged(object sender, EventArgs e)
		{
			if(radPageIgnore.Checked)
			{
				m_Report.PageBreakType = ReportPageBreakType.None;
			}
			UpdateUI();
		}

		private void radPageSlides_CheckedChanged(object sender, EventArgs e)
		{
			if(radPageSlides.Checked)
			{
				m_Report.PageBreakType = ReportPageBreakType.CreateNewArea;
			}
			UpdateUI();
		}

		private void cmbSlides_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cmbSlides.Text == string.Empty)
			{
				m_Report.StartLocation = string.Empty;
			}
			else
			{
				// A selected entry is turned into its stored location. For example, picking the
				// insert-at-beginning entry stores its own text, because LoadSlideList mapped it
				// to itself.
				m_Report.StartLocation = m_SlideNames[cmbSlides.Text].ToString();
			}
			UpdateUI();
		}
		/// <summary>
		/// Adjust UI state based on user input
		/// </summary>
		private void UpdateUI()
		{
			bool enabled = radPageSlides.Checked; 
			cmbSlides.Enabled = enabled;
			lblLocation.Enabled = enabled;

			// m_Wizard is used only once the control sits on a form, so events raised during setup
			// do not reach it.
			if(ParentForm != null)
			{
				m_Wizard.setButtonState();
			}
		}

		/// <summary>
		/// Determines if the wizard step is valid
		/// </summary>
		/// <returns>A boolean indicating if the step is valid or not</returns>
		public override bool ValidateStep()
		{
			bool valid = base.ValidateStep();
			bool nameValid = false;
			// An empty or blank name leaves nameValid false, and so does a trimmed name longer
			// than 215 characters. Any other name is checked with IsValidReportName against
			// m_Report.Name, which holds the same trimmed text.
			if(textNewName.Text.Trim() != string.Empty)
			{
				//Length can be 215. The 216th character is version identifier.
				if (textNewName.Text.Trim().Length > 215)
				{
					nameValid = false;
				}
				else
				{
					nameValid = Engine.Service.UIManager.ReportMgr.IsValidReportName(m_Report.Name);
				}
			}
			// The warning icon shows whenever the name fails, including when it is empty.
			picErrorName.Visible = !nameValid;

			// see if we need to check the location - yes if slide radio is checked
			bool slideValid = true;
			// A slide must be chosen only when the slide option is active. With the ignore option,
			// the combo's contents do not matter.
			if(radPageSlides.Checked)
			{
				slideValid = cmbSlides.Text.Length > 0;
			}
			// check version if the specified version button is selected
			bool validVersion = ( radRunReport.Checked ||  cmbVersion.SelectedIndex > -1);

			// combine the three
			return valid && nameValid && slideValid && validVersion;
		}

		private void radRunReport_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( radRunReport.Checked ) 
			{
				// Choosing Run clears any named version and disables the version picker.
				// updateVersionSelection enables the picker again when import is chosen.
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

		private void updateVersionSelection()
		{
			// When radImportVersion is not checked, m_Report is left unchanged and only the
			// notification is sent.
			if (radImportVersion.Checked) 
			{
				// if the selection is the latest
				if ( cmbVersion.SelectedIndex == 0 ) 
				{
					// set the version type to the latest
					m_Report.VersionType = ReportVersionType.Latest;
					m_Report.VersionName = string.Empty;
				}
				else 
				{
					m_Report.VersionType = ReportVersionType.NamedVersion;
					// remember that 0 is for latest.
					if ( cmbVersion.SelectedIndex < 0 ) 
					{
						// No selection yet gives a named version with an empty name, and
						// ValidateStep rejects this state because SelectedIndex is -1.
						m_Report.VersionName = string.Empty;
					}
					else 
					{
						// Combo index 0 stands for the latest version, so combo index n maps to
						// ReportVersions[n - 1]. For example, SelectedIndex 2 reads
						// ReportVersions[1].
						int index = cmbVersion.SelectedIndex - 1;
						m_Report.VersionName = m_Report.ReportVersions[index];
					}
				}
				lblVersion.Enabled = true;
				cmbVersion.Enabled = true;
			}
			NotifyVersionChange();
		}

		private void ckSoftPageBreaks_CheckedChanged(object sender, EventArgs e)
		{
			// The report's flag follows the checkbox state every time the checkbox changes.
			m_Report.SupportSoftPageBreaks = ckSoftPageBreaks.Checked;
		}

		public override void ShowStep()
		{
			base.ShowStep ();

			// Focus goes to the read-only title box with a zero-length selection, so none of its
			// text appears highlighted.
			lbl1.Select();
			lbl1.SelectionStart = 0;
			lbl1.SelectionLength = 0;
		}

	}
}
