/*
 * Supplies the wizard page shared by the element steps: a read-only title and subtitle, a name
 * box, a location box with a range-picker button, and an ignore-formatting checkbox, all bound to
 * the report element in m_ReportElement. An Initialize overload sets the titles, and the
 * parameterless Initialize then fills the inputs. After that, edits write straight to the element
 * and call the wizard's setButtonState. ValidateStep checks the name and location through the
 * office manager and shows or hides the error icons. The Leave handlers report an error only when
 * the last validation left an icon showing.
 */
#region Using Directives
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.UI.Forms;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.DataSource;

using Prirevia.DALBENOR.Office2K3;

using System;
using Resource = Prirevia.DALBENOR.Utility.Resource;
	#endregion

namespace Prirevia.DALBENOR.CommonUI.Excel
{
	public class StepElement : StepBase, IOfficeUserControl
	{
		private System.Windows.Forms.PictureBox picErrorName;
		private System.Windows.Forms.PictureBox picErrorRange;
		private System.Windows.Forms.ToolTip tipName;
		private System.Windows.Forms.ToolTip tipRange;
		private System.Windows.Forms.Label lblReport;
		private System.Windows.Forms.Label lblLocation;
		protected System.Windows.Forms.TextBox txtLocation;
		protected System.Windows.Forms.TextBox txtReport;
		private System.Windows.Forms.TextBox lblTitle;
		private System.Windows.Forms.TextBox lblSubTitle;
		protected System.Windows.Forms.Button bnRange;
		protected System.Windows.Forms.CheckBox ckFormat;
		private System.ComponentModel.IContainer components;

		public StepElement()
		{
			InitializeComponent();
			bnRange.Image = Resource.getImage("BMP_CELL_SELECTION");
			lblReport.Text=Resource.getMessage("MSG_IMPWIZ_NAME");
			lblLocation.Text=Resource.getMessage("MSG_IMPWIZ_LOCATION");
			ckFormat.Text=Resource.getMessage("MSG_IMPWIZ_IGNORE_FORMATTING");
			picErrorName.Image = Resource.getImage("BMP_ATTENTION");
			picErrorRange.Image = Resource.getImage("BMP_ATTENTION");
			tipName.SetToolTip(picErrorName,Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"));
			tipRange.SetToolTip(picErrorRange,Resource.getMessage("MSG_IMPWIZ_LOCATION_ERROR"));
				// Starts hidden; the crosstab and image steps set Visible back to true in their
				// own constructors.
				this.Visible = false;
			PreferencesManager.AttachControl(this);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}


		public void SetPreferences(PreferencesManager pm)
		{
			Control[] stepControls =  new Control[] {
														lblLocation,
														lblReport,
														lblSubTitle,
														ckFormat
													};
			pm.SetForeColor ( PreferencesManager.ColorSelector.DataActionBorderForeground, stepControls );
			pm.SetStandardFont ( stepControls );
			pm.SetAccessibleRole ( new Control[] {lblSubTitle, lblTitle});
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lblReport = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.TextBox();
            this.lblSubTitle = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.txtReport = new System.Windows.Forms.TextBox();
            this.bnRange = new System.Windows.Forms.Button();
            this.ckFormat = new System.Windows.Forms.CheckBox();
            this.picErrorName = new System.Windows.Forms.PictureBox();
            this.picErrorRange = new System.Windows.Forms.PictureBox();
            this.tipName = new System.Windows.Forms.ToolTip(this.components);
            this.tipRange = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorRange)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new System.Drawing.Point(4, 66);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(73, 20);
            this.lblReport.TabIndex = 2;
            this.lblReport.Text = "lblReport";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(4, 117);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(85, 20);
            this.lblLocation.TabIndex = 3;
            this.lblLocation.Text = "lblLocation";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lblSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // txtLocation
            // 
            this.txtLocation.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtLocation.Location = new System.Drawing.Point(4, 139);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(219, 30);
            this.txtLocation.TabIndex = 3;
            this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
            this.txtLocation.Leave += new System.EventHandler(this.txtLocation_Leave);
            // 
            // txtReport
            // 
            this.txtReport.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtReport.Location = new System.Drawing.Point(4, 88);
            this.txtReport.Name = "txtReport";
            this.txtReport.Size = new System.Drawing.Size(219, 30);
            this.txtReport.TabIndex = 2;
            this.txtReport.TextChanged += new System.EventHandler(this.txtReport_TextChanged);
            this.txtReport.Leave += new System.EventHandler(this.txtReport_Leave);
            // 
            // bnRange
            // 
            this.bnRange.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bnRange.Location = new System.Drawing.Point(232, 139);
            this.bnRange.Name = "bnRange";
            this.bnRange.Size = new System.Drawing.Size(24, 19);
            this.bnRange.TabIndex = 4;
            this.bnRange.Click += new System.EventHandler(this.bnRange_Click);
            // 
            // ckFormat
            // 
            this.ckFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ckFormat.AutoSize = true;
            this.ckFormat.Location = new System.Drawing.Point(4, 175);
            this.ckFormat.Name = "ckFormat";
            this.ckFormat.Size = new System.Drawing.Size(102, 24);
            this.ckFormat.TabIndex = 5;
            this.ckFormat.Text = "ckFormat";
            this.ckFormat.CheckedChanged += new System.EventHandler(this.ckFormat_CheckedChanged);
            // 
            // picErrorName
            // 
            this.picErrorName.Location = new System.Drawing.Point(232, 88);
            this.picErrorName.Name = "picErrorName";
            this.picErrorName.Size = new System.Drawing.Size(16, 16);
            this.picErrorName.TabIndex = 6;
            this.picErrorName.TabStop = false;
            this.picErrorName.Visible = false;
            // 
            // picErrorRange
            // 
            this.picErrorRange.Location = new System.Drawing.Point(262, 139);
            this.picErrorRange.Name = "picErrorRange";
            this.picErrorRange.Size = new System.Drawing.Size(16, 16);
            this.picErrorRange.TabIndex = 6;
            this.picErrorRange.TabStop = false;
            this.picErrorRange.Visible = false;
            // 
            // StepElement
            // 
            this.Controls.Add(this.picErrorRange);
            this.Controls.Add(this.picErrorName);
            this.Controls.Add(this.bnRange);
            this.Controls.Add(this.lblSubTitle);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.ckFormat);
            this.Location = new System.Drawing.Point(14, 13);
            this.Name = "StepElement";
            this.Size = new System.Drawing.Size(418, 216);
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picErrorRange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		public override void Initialize(DeferElement ele)
		{
			base.Initialize (ele);
			lblTitle.Text=ele.OriginalReportName;
			lblSubTitle.Text=Resource.getMessage("MSG_IMPWIZ_ELEMENT_INFO",ele.OriginalReportName);
			Initialize();
		}

		public override void Initialize(IImport parent, BaseReportElement ele, System.Windows.Forms.TreeNode node)
		{
			base.Initialize (parent,ele,node);
			lblTitle.Text=ele.Name;
			lblSubTitle.Text=Resource.getMessage("MSG_IMPWIZ_ELEMENT_INFO",ele.Name);
			Initialize();
		}

		/// <summary>
		/// Requires m_ReportElement to be set. When the assigned text differs, setting
		/// txtReport.Text and txtLocation.Text raises their TextChanged handlers, which write the
		/// same values back and call m_Wizard.setButtonState, so m_Wizard must already be set.
		/// </summary>
		public void Initialize()
		{
			txtReport.Text=m_ReportElement.Name;
			txtReport.AccessibleName= Resource.getMessage("MSG_IMPWIZ_NAME1");
			txtLocation.Text=ElementLocation;
			txtLocation.AccessibleName= Resource.getMessage("MSG_IMPWIZ_LOCATION1");
			bnRange.AccessibleName = Resource.getMessage("MSG_MANAGETAB_SELECT_LOCATION");

			ckFormat.Checked=m_ReportElement.IgnoreFormatting;
		}

		/// <summary>
		/// Every edit renames the element immediately; the name is checked only later, in
		/// ValidateStep.
		/// </summary>
		protected void txtReport_TextChanged(object sender, EventArgs e)
		{
			m_ReportElement.Name = txtReport.Text;
			m_Wizard.setButtonState();
		}

		protected void txtLocation_TextChanged(object sender, EventArgs e)
		{
			ElementLocation = txtLocation.Text;
			m_Wizard.setButtonState();
		}

		protected void ckFormat_CheckedChanged(object sender, EventArgs e)
		{
			m_ReportElement.IgnoreFormatting = ckFormat.Checked;
		}

		/// <summary>
		/// Hides the wizard while the user picks a range on the worksheet, then shows it again and
		/// refreshes its buttons whatever the outcome.
		/// </summary>
		protected void bnRange_Click(object sender, EventArgs e)
		{
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
			//Make the wizard invisible to allow users to select the new range.
			m_Wizard.Visible = false;
			// Open the dialog and let the user select a range on their worksheet. The location
			// is returned as a string and needs to be set back into our reporting elements.
			IResult result = Engine.Service.OfficeManager.PromptImportLocation(
				Resource.getMessage( "MSG_IMPWIZ_SEARCH_FOR", m_ReportElement.Name),
				Resource.getMessage("MSG_IMPWIZ_SELECT_LOCATION"),
				txtLocation.Text);

			// On any result other than SUCCESS the location is left unchanged. A result object
			// that is not a string becomes null through the as cast, which leaves the text box
			// empty.
			if (result.ResultCode == ResultCodeEnum.SUCCESS)
			{
				txtLocation.Text = result.ResultObject as string;
				// Assigning the text already stores it through txtLocation_TextChanged when it
				// differs; this line also stores it when the picked range equals the current text.
				ElementLocation = txtLocation.Text;
			}
			m_Wizard.Visible = true;
			m_Wizard.setButtonState();
            log.Exit();
		}

		protected void txtReport_Leave(object sender, System.EventArgs e)
		{
			// picErrorName reflects the last ValidateStep run, not the text just typed.
			if (picErrorName.Visible){
				Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"), 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		protected void txtLocation_Leave(object sender, System.EventArgs e)
		{
			// Like the name check, this reports only what the last ValidateStep left in
			// picErrorRange.
			if (picErrorRange.Visible){
				Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_IMPWIZ_LOCATION_ERROR"), 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Virtual so a derived step can keep the location somewhere other than the element's
		/// Location; the text box, the range picker and Initialize all go through it.
		/// </summary>
		protected virtual string ElementLocation
		{
			get{ return m_ReportElement.Location; }
			set{ m_ReportElement.Location = value; }
		}
	
		public override bool ValidateStep()
		{
			bool ret = base.ValidateStep();
			
			// if location is "" it will be interpreted as "A1", meaning no location was specified
			txtLocation.Enabled = m_Wizard.isPageBreakNone();
			// Location input is available only when the wizard reports no page break; otherwise
			// the location is neither editable nor validated.
			bnRange.Enabled = m_Wizard.isPageBreakNone();
			// validate the range location.  
			bool locationPassed = true;
			// An empty location passes without a call to the office manager, as does any location
			// while the input is disabled.
			if (txtLocation.Enabled && txtLocation.Text.Length>0)
			{
				locationPassed = Engine.Service.OfficeManager.CheckValidLocation(
					txtLocation.Text).ResultCode == ResultCodeEnum.SUCCESS;
			}
			picErrorRange.Visible = !locationPassed;

			// validate the name
			bool namePassed = false;
			// An empty name fails outright; otherwise the office manager checks it for this
			// element type against the wizard's used names.
			if (txtReport.Text.Length>0)
			{
				namePassed = Engine.Service.OfficeManager.CheckValidElementName( m_ElementType, txtReport.Text, m_Wizard.UsedNames);
			}
			picErrorName.Visible = !namePassed;  

			// Example: a valid name with an invalid location gives locationPassed false, shows the
			// range icon and returns false.
			return ret && locationPassed && namePassed;
		}

		public override void ShowStep()
		{
			base.ShowStep();
			// select the text so that if they tab away they get a nice visual
			lblTitle.Select();
			// A zero-length selection at the start leaves focus on the read-only title without
			// highlighting its text.
			lblTitle.SelectionStart = 0;
			lblTitle.SelectionLength = 0;
		}

        /// <summary>
        /// Forwards the interface event and property to the control's own VisibleChanged and
        /// Visible.
        /// </summary>
        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add{ this.VisibleChanged += value; }
            remove{ this.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get{ return this.Visible; }
        }
    }

}
