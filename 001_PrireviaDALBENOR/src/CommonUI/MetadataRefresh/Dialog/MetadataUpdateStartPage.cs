/*
 * Asks the user to confirm a metadata update before it runs, either for one named report or, when
 * no report is given, for all reports. The constructor fills the localized texts, shows a warning
 * icon and the supplied details, and removes the Cancel button unless the call is part of a
 * refresh. It then hands the form to PreferencesManager.AttachForm. The buttons close the form
 * with DialogResult Yes, No or Cancel; Enter means Yes and Esc means No. The details box starts
 * visible from the designer, the Shown handler collapses it, and after that the link and the icon
 * toggle it.
 */
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog
{
    public class MetadataUpdateStartPage : Form, IOfficeForm, IOfficeUserControl
    {
        /// <summary>
        /// Report being updated; null selects the all-reports description.
        /// </summary>
        private Engine.ReportData.Report report;

        #region constructors

        /// <summary>
        /// rpt may be null; details fills the expandable text box; refresh decides whether Cancel
        /// is offered.
        /// </summary>
        public MetadataUpdateStartPage(Engine.ReportData.Report rpt, string details, bool refresh)
        {
            InitializeComponent();
            this.report = rpt;
            this.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_TITLE");
            this.lblTitle.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_START_TITLE");

            this.AccessibleRole = AccessibleRole.Dialog;
            this.lblTitle.AccessibleRole = AccessibleRole.None;

            // The report name is read only when a report is given and is formatted into the
            // single-report message.
            if (report != null)
            {
                //If report exists, Metadata refreshed is done to the report
                this.lblDescription.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_START_SINGLE_DESCR", new object[] { rpt.Name });
            }
            else
            {
                //If report doesn't exist, Metadata refreshed is done to all reports
                this.lblDescription.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_START_MULTIPLE_DESCR");
            }

            this.lnkDetails.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_DETAILS_LNK");
            this.btnYes.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_YES_BTN");
            this.btnNo.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_NO_BTN");
            this.btnCancel.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_CANCEL_BTN");

            this.txtboxDetails.Text = details;
            // The Control colour fills the warning icon's transparent pixels so they match the
            // form background.
            this.picWarningIcon.Image = Image.FromHbitmap(SystemIcons.Warning.ToBitmap().GetHbitmap(Color.FromKnownColor(KnownColor.Control)));
            
            //If it's not refresh, cancel button will be removed.
            if (!refresh)
            {
                // Without Cancel the user can answer only Yes or No, and Esc still returns No
                // because CancelButton is btnNo.
                this.buttonPanel.Controls.Remove(this.btnCancel);
            }

            // Runs after all texts and the button row are final.
            PreferencesManager.AttachForm(this);
        }

        #endregion constructors


        #region IOfficeForm interface

        public void SetPreferences(PreferencesManager pm)
        {
            // The details box is given its own content as its accessible name.
            pm.SetAccessibleName(this.txtboxDetails, this.txtboxDetails.Text);
            pm.SetAccessibleRole(this.lblDescription);

            // The LinkLabel gets the Link role set directly here, where the finish dialog uses
            // SetLinkLabelAccessibleName instead.
            this.lnkDetails.AccessibleRole = AccessibleRole.Link;

            // Leaves the read-only title box without a highlighted range.
            this.lblTitle.SelectionStart = 0;
            this.lblTitle.SelectionLength = 0;
        }

        /// <summary>
        /// Forwards the interface's events to the Form's own events.
        /// </summary>
        event EventHandler IOfficeForm.Shown
        {
            add
            {
                Shown += value;
            }
            remove
            {
                Shown -= value;
            }
        }

        event EventHandler IOfficeForm.Load
        {
            add
            {
                Load += value;
            }
            remove
            {
                Load -= value;
            }
        }

        event FormClosedEventHandler IOfficeForm.FormClosed
        {
            add
            {
                FormClosed += value;
            }
            remove
            {
                FormClosed -= value;
            }
        }
        #endregion

        #region IOfficeuserControl member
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

        /// <summary>
        /// Read-only view of the form's Visible property for IOfficeUserControl.
        /// </summary>
        bool IOfficeUserControl.Visible
        {
            get
            {
                return this.Visible;
            }
        }
        #endregion

        /// <summary>
        /// Expand or collapse details.
        /// </summary>
        private void ToggleDetails()
        {
            // The box's height is read at call time. At 96 DPI the designer's 158 pixels mean that
            // collapsing moves the panel from y 296 to 138 and takes 158 from the form height.
            int height = this.txtboxDetails.Height;

            // The box's Visible flag is the only state, so each call flips it. Expanding grows the
            // form before moving the panel, and collapsing hides the box before shrinking the
            // form.
            if (this.txtboxDetails.Visible == false)
            {
                this.Size = new Size(this.Size.Width, this.Size.Height + height);
                this.buttonPanel.Location = new Point(buttonPanel.Location.X, buttonPanel.Location.Y + height);

                this.txtboxDetails.Visible = true;
                this.picDetailsIcon.Image = Prirevia.DALBENOR.Utility.Resource.getImage("ICO_SECTION_COLLAPSE");

                // Gives the newly revealed text keyboard focus.
                this.txtboxDetails.Select();
            }
            else
            {
                this.txtboxDetails.Visible = false;
                this.picDetailsIcon.Image = Prirevia.DALBENOR.Utility.Resource.getImage("ICO_SECTION_EXPAND");
                this.buttonPanel.Location = new Point(buttonPanel.Location.X, buttonPanel.Location.Y - height);
                this.Size = new Size(this.Size.Width, this.Size.Height - height);
            }
        }

        private void lnkDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ToggleDetails();
        }

        private void picDetailsIcon_Click(object sender, EventArgs e)
        {
            ToggleDetails();
        }

        /// <summary>
        /// When the form is first shown, we want it to default to the collapsed state.  
        /// This event handler catches the form's "shown" event.
        /// </summary>
        public void MetadataUpdateStartPage_Shown(object sender, EventArgs e)
        {
            // The details start visible, so this first call collapses them. Because the method is
            // public, any extra call would flip the state again.
            ToggleDetails();
        }

        #region WinForm code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetadataUpdateStartPage));
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.picWarningIcon = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.TextBox();
            this.lnkDetails = new System.Windows.Forms.LinkLabel();
            this.picDetailsIcon = new System.Windows.Forms.PictureBox();
            this.txtboxDetails = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetailsIcon)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(48, 3);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(80, 22);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "btnYes";
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(134, 3);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(80, 22);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "btnNo";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // picWarningIcon
            // 
            this.picWarningIcon.BackColor = System.Drawing.Color.Transparent;
            this.picWarningIcon.Location = new System.Drawing.Point(13, 12);
            this.picWarningIcon.Name = "picWarningIcon";
            this.picWarningIcon.Size = new System.Drawing.Size(42, 39);
            this.picWarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picWarningIcon.TabIndex = 6;
            this.picWarningIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(70, 12);
            this.lblTitle.Multiline = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ReadOnly = true;
            this.lblTitle.Size = new System.Drawing.Size(438, 44);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblDescription
            // 
            this.lblDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDescription.Location = new System.Drawing.Point(70, 63);
            this.lblDescription.Multiline = true;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.ReadOnly = true;
            this.lblDescription.Size = new System.Drawing.Size(438, 50);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "lblDescription";
            // 
            // lnkDetails
            // 
            this.lnkDetails.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lnkDetails.AutoSize = true;
            this.lnkDetails.Location = new System.Drawing.Point(93, 114);
            this.lnkDetails.Name = "lnkDetails";
            this.lnkDetails.Size = new System.Drawing.Size(53, 13);
            this.lnkDetails.TabIndex = 2;
            this.lnkDetails.TabStop = true;
            this.lnkDetails.Text = "lnkDetails";
            this.lnkDetails.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lnkDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDetails_LinkClicked);
            // 
            // picDetailsIcon
            // 
            this.picDetailsIcon.Image = ((System.Drawing.Image)(resources.GetObject("picDetailsIcon.Image")));
            this.picDetailsIcon.Location = new System.Drawing.Point(73, 114);
            this.picDetailsIcon.Name = "picDetailsIcon";
            this.picDetailsIcon.Size = new System.Drawing.Size(13, 13);
            this.picDetailsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDetailsIcon.TabIndex = 5;
            this.picDetailsIcon.TabStop = false;
            this.picDetailsIcon.Click += new System.EventHandler(this.picDetailsIcon_Click);
            // 
            // txtboxDetails
            // 
            this.txtboxDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtboxDetails.Location = new System.Drawing.Point(73, 133);
            this.txtboxDetails.Multiline = true;
            this.txtboxDetails.Name = "txtboxDetails";
            this.txtboxDetails.ReadOnly = true;
            this.txtboxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtboxDetails.Size = new System.Drawing.Size(440, 158);
            this.txtboxDetails.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 22);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.btnCancel);
            this.buttonPanel.Controls.Add(this.btnNo);
            this.buttonPanel.Controls.Add(this.btnYes);
            this.buttonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonPanel.Location = new System.Drawing.Point(210, 296);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(303, 35);
            this.buttonPanel.TabIndex = 4;
            // 
            // MetadataUpdateStartPage
            // 
            this.AcceptButton = this.btnYes;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(532, 315);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.txtboxDetails);
            this.Controls.Add(this.picDetailsIcon);
            this.Controls.Add(this.lnkDetails);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picWarningIcon);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(548, 359);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(548, 201);
            this.Name = "MetadataUpdateStartPage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.MetadataUpdateStartPage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picWarningIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetailsIcon)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion WinForm code
        #region UI elements
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it and only the base cleanup
        /// runs.
        /// </summary>
        System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.PictureBox picWarningIcon;
        /// <summary>
        /// A borderless, read-only multiline TextBox serving as the title.
        /// </summary>
        private System.Windows.Forms.TextBox lblTitle;
        /// <summary>
        /// A borderless, read-only TextBox that holds the single-report or all-reports description.
        /// </summary>
        private System.Windows.Forms.TextBox lblDescription;
        private System.Windows.Forms.LinkLabel lnkDetails;
        private System.Windows.Forms.PictureBox picDetailsIcon;
        private System.Windows.Forms.TextBox txtboxDetails;
        private Button btnCancel;
        #endregion UI elements
        /// <summary>
        /// Flows right to left with Cancel added first, so Cancel is rightmost and removing it lets
        /// No and Yes move to the right edge.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;

    }
}
