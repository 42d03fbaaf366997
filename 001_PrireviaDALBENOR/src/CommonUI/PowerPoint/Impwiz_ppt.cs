/*
 * Builds the PowerPoint import wizard pages where the user names a report element and picks the
 * slide that receives it; the list variant also sets row/column limits and chart and inline-image
 * options. StepElement holds the shared logic: the Initialize overloads set the title and then
 * call the parameterless Initialize, which fills the name box, loads slides and matches the stored
 * location to a slide name. Edits write straight into m_ReportElement and then ask m_Wizard to
 * refresh its buttons. ValidateStep decides whether the step is complete, and ShowStep reloads the
 * slide list each time the page appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI.Forms;

using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Utility;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.PowerPoint
{   
	/// <summary>
	/// Wizard step base for elements placed on a slide; subclasses set m_ElementType, which
	/// ValidateStep passes to the name check.
	/// </summary>
	public class StepElement : StepBase, IOfficeUserControl
	{
		protected Button bnNewSlide;
		private ComboBox cmbSlides;
		private PictureBox picErrorName;
		private ToolTip tipName;
		private Label lblReport;
		private Label lblLocation;
		protected TextBox txtReport;
		private TextBox lblTitle;
		private TextBox lblSubTitle;
		/// <summary>
		/// Maps each slide display name shown in cmbSlides to the location string stored in
		/// m_ReportElement.Location; replaced on every LoadSlideList.
		/// </summary>
		private Hashtable m_SlideNames;
		private System.ComponentModel.IContainer components;

		public StepElement()
		{
			InitializeComponent();

			this.lblReport.Text = Resource.getMessage("MSG_IMPWIZ_NAME");
			this.lblLocation.Text = Resource.getMessage("MSG_IMPWIZ_LOCATION");
            this.bnNewSlide.Text = Resource.getMessage("MSG_IMPWIZ_NEW_SLIDE_LBL");

			this.picErrorName.Image = DALBENOR.Utility.Resource.getImage("BMP_ATTENTION");
			this.tipName.SetToolTip(picErrorName, DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"));

			// Starts hidden; StepGraphic and StepList set Visible back to true in their own
			// constructors.
			Visible = false;
            PreferencesManager.AttachControl( this );
		}

        /// <summary>
        /// Applies the shared colour and font settings and accessible names to this page's
        /// controls.
        /// </summary>
        public void SetPreferences( PreferencesManager pm )
        {
            Control[] label = { lblReport, lblLocation, lblSubTitle, bnNewSlide };
            pm.SetForeColor(PreferencesManager.ColorSelector.BaseReadableFont, label );
            pm.SetStandardFont(label);

            pm.SetAccessibleName(txtReport, Resource.getMessage("MSG_IMPWIZ_NAME1"), null);
            pm.SetAccessibleName(cmbSlides, Resource.getMessage("MSG_IMPWIZ_LOCATION1"), null);
            pm.SetAccessibleRole ( new Control[]{lblSubTitle, lblTitle});
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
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
            this.components = new System.ComponentModel.Container();
            this.lblReport = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.TextBox();
            this.lblSubTitle = new System.Windows.Forms.TextBox();
            this.txtReport = new System.Windows.Forms.TextBox();
            this.bnNewSlide = new System.Windows.Forms.Button();
            this.cmbSlides = new System.Windows.Forms.ComboBox();
            this.picErrorName = new System.Windows.Forms.PictureBox();
            this.tipName = new System.Windows.Forms.ToolTip(this.components);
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
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(4, 121);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(85, 20);
            this.lblLocation.TabIndex = 3;
            this.lblLocation.Text = "lblLocation";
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
            // bnNewSlide
            // 
            this.bnNewSlide.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bnNewSlide.Location = new System.Drawing.Point(232, 143);
            this.bnNewSlide.Name = "bnNewSlide";
            this.bnNewSlide.Size = new System.Drawing.Size(112, 32);
            this.bnNewSlide.TabIndex = 5;
            this.bnNewSlide.Text = "Add New Slide";
            this.bnNewSlide.Click += new System.EventHandler(this.bnNewSlide_Click);
            // 
            // cmbSlides
            // 
            this.cmbSlides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlides.Location = new System.Drawing.Point(4, 143);
            this.cmbSlides.Name = "cmbSlides";
            this.cmbSlides.Size = new System.Drawing.Size(219, 28);
            this.cmbSlides.TabIndex = 4;
            this.cmbSlides.SelectedIndexChanged += new System.EventHandler(this.cmbSlides_SelectedIndexChanged);
            // 
            // picErrorName
            // 
            this.picErrorName.Location = new System.Drawing.Point(232, 90);
            this.picErrorName.Name = "picErrorName";
            this.picErrorName.Size = new System.Drawing.Size(16, 16);
            this.picErrorName.TabIndex = 6;
            this.picErrorName.TabStop = false;
            this.picErrorName.Visible = false;
            // 
            // StepElement
            // 
            this.Controls.Add(this.picErrorName);
            this.Controls.Add(this.cmbSlides);
            this.Controls.Add(this.lblSubTitle);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.bnNewSlide);
            this.Location = new System.Drawing.Point(14, 13);
            this.Name = "StepElement";
            this.Size = new System.Drawing.Size(418, 216);
            ((System.ComponentModel.ISupportInitialize)(this.picErrorName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Deferred elements use their original report name as the title.
		/// </summary>
		public override void Initialize(DeferElement ele)
		{
			base.Initialize(ele);

			this.lblTitle.Text = ele.OriginalReportName;
			this.lblSubTitle.Text = DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_ELEMENT_INFO", ele.OriginalReportName);

			Initialize();
		}

		public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
		{
			base.Initialize(parent, ele, node);

			this.lblTitle.Text = ele.Name;
			this.lblSubTitle.Text = DALBENOR.Utility.Resource.getMessage("MSG_IMPWIZ_ELEMENT_INFO", ele.Name);

			Initialize();
		}

		/// <summary>
		/// Must run after a base Initialize has set m_ReportElement, because it reads its Name and
		/// Location.
		/// </summary>
		public void Initialize()
		{
			this.txtReport.Text = m_ReportElement.Name;

			this.LoadSlideList();

			// An element with no location defaults to the active location, so a slide is
			// preselected when the list contains it.
			if (String.Empty == m_ReportElement.Location)
			{
				string location = Engine.Service.OfficeManager.GetActiveLocation();
				m_ReportElement.Location = location;
			}

			// match up the location and Slidename
			IDictionaryEnumerator en = m_SlideNames.GetEnumerator();
			// Goes through every entry rather than stopping at the first match. If several slide
			// names map to the same location, the last one enumerated stays selected, and
			// Hashtable order is not defined.
			while (en.MoveNext())
			{
				// With a DropDownList, setting Text selects the item of that name. The resulting
				// selection change stores the mapped location through ElementLocation.
				if (en.Value as string == m_ReportElement.Location)
					this.cmbSlides.Text = en.Key as string;
			}
		}

		/// <summary>
		/// Every keystroke updates the element name, so the wizard's buttons track the current
		/// name.
		/// </summary>
		protected void txtReport_TextChanged(object sender, EventArgs e)
		{
			m_ReportElement.Name = this.txtReport.Text;
			m_Wizard.setButtonState();
		}

		/// <summary>
		/// Converts the chosen display name back to its location string via m_SlideNames.
		/// </summary>
		private void cmbSlides_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ElementLocation = m_SlideNames[this.cmbSlides.Text].ToString();
			m_Wizard.setButtonState();
		}

		protected void bnNewSlide_Click(object sender, EventArgs e)
		{
			ILogEntry log = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());

			Engine.Service.OfficeManager.AddNewSlide();
			LoadSlideList(); // reload the list
			// The list is rebuilt after the slide is added, and the last entry is selected so the
			// new slide is picked whenever the list places it last.
			cmbSlides.SelectedIndex = cmbSlides.Items.Count - 1;
			m_Wizard.setButtonState();

			log.Exit();
		}

		/// <summary>
		/// picErrorName is shown by ValidateStep when the name fails the check. Leaving the box in
		/// that state brings up a stop message as well.
		/// </summary>
		protected void txtReport_Leave(object sender, System.EventArgs e)
		{
			if (picErrorName.Visible)
				Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_IMPWIZ_NAME_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}

		/// <summary>
		/// GetSlideList returns a two-item array: display names in list order, then the
		/// name-to-location table.
		/// </summary>
		private void LoadSlideList()
		{
			object[] results = Engine.Service.OfficeManager.GetSlideList().ResultObject as object[];
			string[] slideList = results[0] as string[];
			m_SlideNames = results[1] as Hashtable;

			// Clearing the items also drops the current selection. Callers that need it back, such
			// as ShowStep and bnNewSlide_Click, set SelectedIndex afterwards.
			cmbSlides.Items.Clear();
		
			cmbSlides.Items.AddRange(slideList);
		}

		/// <summary>
		/// Virtual, so subclasses can redirect where the selected location is stored.
		/// </summary>
		virtual protected string ElementLocation
		{
			get { return m_ReportElement.Location; }
			set { m_ReportElement.Location = value; }
		}

		/// <summary>
		/// All three checks must hold: base validation, a slide chosen (only while the picker is
		/// enabled) and a name accepted by CheckValidElementName.
		/// </summary>
		public override bool ValidateStep()
		{
			bool bValid = base.ValidateStep();

             //disable slide selection when the page break option is on
            cmbSlides.Enabled = m_Wizard.isPageBreakNone();
			// When a page-break option is active, the slide picker and button are disabled, and
			// the slide check below is skipped.
			bnNewSlide.Enabled = m_Wizard.isPageBreakNone();
			
			// Verify the report name
            bool bName = true;
            if (cmbSlides.Enabled)
            {
                bName = (cmbSlides.Text.Length > 0);
            }
			
			// An empty name stays invalid without calling CheckValidElementName. The error icon
			// then shows and the step reports false.
			bool bElementName = false;
			if (txtReport.Text.Length>0)
			{
				bElementName = Engine.Service.OfficeManager.CheckValidElementName(m_ElementType, txtReport.Text, m_Wizard.UsedNames);
			}
			picErrorName.Visible = !bElementName;
		
			return bValid && bName && bElementName;
		}

        /// <summary>
        /// Keeps the previous selection across the reload. Math.Min clamps it if the list shrank:
        /// index 5 with 3 slides becomes 2, and -1 stays unselected.
        /// </summary>
        public override void ShowStep()
        {
            int idx = cmbSlides.SelectedIndex;
            this.LoadSlideList(); // reload the list
            this.cmbSlides.SelectedIndex = Math.Min(idx, this.cmbSlides.Items.Count - 1);
            base.ShowStep();

            // default focus
            lblTitle.Select();
            // Puts focus on the read-only title with no text highlighted.
            lblTitle.SelectionStart = 0;
            lblTitle.SelectionLength = 0;
        }

        #region IOfficeUserControl Members

        /// <summary>
        /// Explicit interface members forward to the Control's own VisibleChanged event and Visible
        /// property.
        /// </summary>
        event System.EventHandler IOfficeUserControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get { return base.Visible; }
        }

        #endregion
    }

    /// <summary>
    /// Element step for images; it only changes the element type used in name validation.
    /// </summary>
    public class StepGraphic : StepElement
    {
        private System.ComponentModel.Container components;

        public StepGraphic()
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Overrides the hidden state set by the StepElement constructor.
            Visible = true;

            log.Exit();
        }
		
        #region Component Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // bnNewSlide
            //
            this.bnNewSlide.Name = "bnNewSlide";

            //
            // txtReport
            //
            this.txtReport.Name = "txtReport";

            //
            // StepGraphic
            //
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepGraphic";
            this.Size = new System.Drawing.Size(418, 221);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The type is set after base initialization. It is read only later, by ValidateStep.
        /// </summary>
        public override void Initialize(DeferElement ele)
        {
            base.Initialize(ele);
            m_ElementType = COCElementTypes.Image;
        }

        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            base.Initialize(parent, ele, node);
            m_ElementType = COCElementTypes.Image;
        }
    }

    /// <summary>
    /// Element step for lists, adding row and column limits and the chart and inline-image options
    /// on top of the name and slide choice.
    /// </summary>
    public class StepList : StepElement, IOfficeUserControl
    {
        private System.Windows.Forms.NumericUpDown spnLimitCols;
        private System.Windows.Forms.Label lblLimitCols;
        private System.Windows.Forms.NumericUpDown spnLimitRows;
        private System.Windows.Forms.Label lblLimitRows;
        private CheckBox ckChart;
        private System.ComponentModel.Container components;
        private CheckBox ckImage;
        /// <summary>
        /// Starts true, so events raised while the designer builds the controls do not reach
        /// m_ReportElement.
        /// </summary>
        private bool m_bLoading = true;

        public StepList()
        {
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.lblLimitRows.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_ROWS");
            this.lblLimitCols.Text = Resource.getMessage("MSG_IMPWIZ_LIMIT_COLS");
            this.ckChart.Text = Resource.getMessage("MSG_IMPWIZ_IMPORTCHART");
            this.ckImage.Text = Resource.getMessage("MSG_IMPWIZ_IMPORT_IMAGES_INLINE");                

            PreferencesManager.AttachControl( this );

            Visible = true;

            log.Exit();
        }

        public void SetPreferences( PreferencesManager pm )
        {
            Control[] label = { lblLimitRows, lblLimitCols, ckChart, spnLimitRows, spnLimitCols, bnNewSlide };
            pm.SetForeColor(PreferencesManager.ColorSelector.BaseReadableFont, label );
            pm.SetStandardFont(label);
        }

		#region Component Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.spnLimitCols = new System.Windows.Forms.NumericUpDown();
            this.lblLimitCols = new System.Windows.Forms.Label();
            this.spnLimitRows = new System.Windows.Forms.NumericUpDown();
            this.lblLimitRows = new System.Windows.Forms.Label();
            this.ckChart = new System.Windows.Forms.CheckBox();
            this.ckImage = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).BeginInit();
            this.SuspendLayout();
            // 
            // bnNewSlide
            // 
            this.bnNewSlide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnNewSlide.ForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // txtReport
            // 
            this.txtReport.AccessibleDescription = "Report Name ";
            this.txtReport.AccessibleName = "Report Name ";
            // 
            // spnLimitCols
            // 
            this.spnLimitCols.Location = new System.Drawing.Point(3, 252);
            this.spnLimitCols.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.spnLimitCols.Name = "spnLimitCols";
            this.spnLimitCols.Size = new System.Drawing.Size(44, 20);
            this.spnLimitCols.TabIndex = 30;
            this.spnLimitCols.ValueChanged += new System.EventHandler(this.spnLimitCols_ValueChanged);
            this.spnLimitCols.Leave += new System.EventHandler(this.spnLimitCols_ValueChanged);
            // 
            // lblLimitCols
            // 
            this.lblLimitCols.AutoSize = true;
            this.lblLimitCols.Location = new System.Drawing.Point(60, 252);
            this.lblLimitCols.Name = "lblLimitCols";
            this.lblLimitCols.Size = new System.Drawing.Size(58, 13);
            this.lblLimitCols.TabIndex = 29;
            this.lblLimitCols.Text = "lblLimitCols";
            // 
            // spnLimitRows
            // 
            this.spnLimitRows.Location = new System.Drawing.Point(3, 226);
            this.spnLimitRows.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnLimitRows.Name = "spnLimitRows";
            this.spnLimitRows.Size = new System.Drawing.Size(44, 20);
            this.spnLimitRows.TabIndex = 28;
            this.spnLimitRows.ValueChanged += new System.EventHandler(this.spnLimitRows_ValueChanged);
            this.spnLimitRows.Leave += new System.EventHandler(this.spnLimitRows_ValueChanged);
            // 
            // lblLimitRows
            // 
            this.lblLimitRows.AutoSize = true;
            this.lblLimitRows.Location = new System.Drawing.Point(60, 226);
            this.lblLimitRows.Name = "lblLimitRows";
            this.lblLimitRows.Size = new System.Drawing.Size(65, 13);
            this.lblLimitRows.TabIndex = 27;
            this.lblLimitRows.Text = "lblLimitRows";
            // 
            // ckChart
            // 
            this.ckChart.AutoSize = true;
            this.ckChart.Location = new System.Drawing.Point(4, 175);
            this.ckChart.Name = "ckChart";
            this.ckChart.Size = new System.Drawing.Size(63, 17);
            this.ckChart.TabIndex = 20;
            this.ckChart.Text = "ckChart";
            this.ckChart.CheckedChanged += new System.EventHandler(this.ckChart_CheckedChanged);
            // 
            // ckImage
            // 
            this.ckImage.AutoSize = true;
            this.ckImage.Location = new System.Drawing.Point(4, 198);
            this.ckImage.Name = "ckImage";
            this.ckImage.Size = new System.Drawing.Size(67, 17);
            this.ckImage.TabIndex = 31;
            this.ckImage.Text = "ckImage";
            this.ckImage.CheckedChanged += new System.EventHandler(this.ckImage_CheckedChanged);
            // 
            // StepList
            // 
            this.Controls.Add(this.ckImage);
            this.Controls.Add(this.ckChart);
            this.Controls.Add(this.spnLimitCols);
            this.Controls.Add(this.lblLimitCols);
            this.Controls.Add(this.spnLimitRows);
            this.Controls.Add(this.lblLimitRows);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StepList";
            this.Size = new System.Drawing.Size(418, 285);
            this.Controls.SetChildIndex(this.bnNewSlide, 0);
            this.Controls.SetChildIndex(this.txtReport, 0);
            this.Controls.SetChildIndex(this.lblLimitRows, 0);
            this.Controls.SetChildIndex(this.spnLimitRows, 0);
            this.Controls.SetChildIndex(this.lblLimitCols, 0);
            this.Controls.SetChildIndex(this.spnLimitCols, 0);
            this.Controls.SetChildIndex(this.ckChart, 0);
            this.Controls.SetChildIndex(this.ckImage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLimitRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// m_bLoading guards the loading phase. Setting each control raises its change event, and
        /// UpdateUI would otherwise write unloaded control state (such as an unchecked ckChart)
        /// over the element's stored values.
        /// </summary>
        public override void Initialize(DeferElement ele)
        {
            m_bLoading = true;
            base.Initialize(ele);

            // The stored limits must lie within the spinners' ranges, 0–25 rows and 0–75 columns,
            // because NumericUpDown rejects values outside Minimum and Maximum.
            this.spnLimitRows.Value = m_ReportElement.LimitRows;
            this.spnLimitCols.Value = m_ReportElement.LimitCols;
            this.ckChart.Checked = m_ReportElement.ImportAsChart;
            this.ckImage.Checked = m_ReportElement.RenderImagesInline;
            m_ElementType = COCElementTypes.List;
            m_bLoading = false;
            UpdateUI();
        }

        public override void Initialize(IImport parent, BaseReportElement ele, TreeNode node)
        {
            m_bLoading = true;
            base.Initialize(parent, ele, node);

            this.spnLimitRows.Value = m_ReportElement.LimitRows;
            this.spnLimitCols.Value = m_ReportElement.LimitCols;
            this.ckChart.Checked = m_ReportElement.ImportAsChart;
            this.ckImage.Checked = m_ReportElement.RenderImagesInline;
			
            m_ElementType = COCElementTypes.List;
            m_bLoading = false;
            UpdateUI();
        }

        /// <summary>
        /// This handler and the column one are also wired to Leave in the designer, so a typed
        /// value is stored when focus moves away.
        /// </summary>
        private void spnLimitRows_ValueChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void spnLimitCols_ValueChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }
        private void ckChart_CheckedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void ckImage_CheckedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// Copies all the list options from the controls into m_ReportElement in one pass and
        /// enables or disables the dependent controls.
        /// </summary>
        private void UpdateUI()
        {
            // Skipped during Initialize; each Initialize overload calls it once after loading
            // finishes.
            if (m_bLoading) return;

            m_ReportElement.ImportAsChart = this.ckChart.Checked;
			m_ReportElement.RenderImagesInline = this.ckImage.Checked;
            // Importing as a chart turns off the row and column limits and the inline-image
            // option. Their last values are still written to the element below.
            spnLimitCols.Enabled = !this.ckChart.Checked;
            spnLimitRows.Enabled = !this.ckChart.Checked;
            lblLimitCols.Enabled = !this.ckChart.Checked;
            lblLimitRows.Enabled = !this.ckChart.Checked;
            this.ckImage.Enabled = !this.ckChart.Checked;

            // Stores each limit capped at its spinner's Maximum: a value of 80 against a maximum
            // of 75 stores 75.
            if (spnLimitCols.Value > spnLimitCols.Maximum)
                m_ReportElement.LimitCols = (int)spnLimitCols.Maximum;
            else
                m_ReportElement.LimitCols = (int)spnLimitCols.Value;

            if (spnLimitRows.Value > spnLimitRows.Maximum)
                m_ReportElement.LimitRows = (int)spnLimitRows.Maximum;
            else
                m_ReportElement.LimitRows = (int)spnLimitRows.Value;
        }

        #region IOfficeUserControl Members

        event System.EventHandler IOfficeUserControl.VisibleChanged
        {
            add { base.VisibleChanged += value; }
            remove { base.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get { return base.Visible; }
        }

        #endregion
    }
}
