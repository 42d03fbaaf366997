/*
 * Shows the closing dialog of a metadata update or refresh. It has a localized title, an
 * information icon, a collapsible read-only details box and a row of buttons. The action passed in
 * decides which buttons stay. The constructor fills every text from the resource messages, trims
 * the button row for the action and then hands the form to PreferencesManager.AttachForm. The
 * designer lays the form out expanded, and the Shown handler calls ToggleDetails once to collapse
 * it; after that the link and the small icon flip the same state, which lives only in the details
 * box's Visible flag.
 */
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework.UI.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog
{
    public class MetadataUpdateFinishPage : Form, IOfficeForm, IOfficeUserControl
    {
        #region constructors

        /// <summary>
        /// details fills the expandable text box; action decides which refresh button survives and
        /// which button Enter presses.
        /// </summary>
        public MetadataUpdateFinishPage(string details, UIManager.UIAction action)
        {
            InitializeComponent();
            this.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_TITLE");
            this.lblTitle.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_FINISH_TITLE");

            this.AccessibleRole = AccessibleRole.Dialog;
            this.lblTitle.AccessibleRole = AccessibleRole.None;

            this.lnkDetails.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_DETAILS_LNK");
            this.btnClose.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_CLOSE_BTN");
            this.btnRefresh.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_REFRESH_BTN");
            this.btnRefreshFormat.Text = Prirevia.DALBENOR.Utility.Resource.getMessage("MSG_METADATA_DIALOG_REFRESH_FORMAT_BTN");

            this.txtboxDetails.Text = details;
            // GetHbitmap with the Control colour paints the icon's transparent pixels in the
            // form's background colour.
            this.picInfoIcon.Image = Image.FromHbitmap(SystemIcons.Information.ToBitmap().GetHbitmap(Color.FromKnownColor(KnownColor.Control)));

            // An action not listed here leaves both refresh buttons in place and sets no
            // AcceptButton.
            switch (action)
            {
                // A plain metadata update offers only Close, which is also the CancelButton, so
                // Esc and Close both return DialogResult.OK.
                case UIManager.UIAction.MetadataUpdate:
                    this.buttonPanel.Controls.Remove(this.btnRefresh);
                    this.buttonPanel.Controls.Remove(this.btnRefreshFormat);
                    break;
                // Data refresh actions keep the button whose DialogResult is No, so Enter and that
                // button both close the form with No.
                case UIManager.UIAction.RefreshAllData:
                case UIManager.UIAction.RefreshReportData:
                case UIManager.UIAction.RefreshElementData:
                    this.buttonPanel.Controls.Remove(this.btnRefreshFormat);
                    this.AcceptButton = this.btnRefresh;
                    break;
                // Format refresh actions keep the button whose DialogResult is Yes, so Enter and
                // that button both close the form with Yes.
                case UIManager.UIAction.RefreshAllFormat:
                case UIManager.UIAction.RefreshReportFormat:
                case UIManager.UIAction.RefreshElementFormat:
                    this.buttonPanel.Controls.Remove(this.btnRefresh);
                    this.AcceptButton = this.btnRefreshFormat;
                    break;
            }

            // Runs last, after every text, the details content and the final button row are in
            // place.
            PreferencesManager.AttachForm(this);
        }

        #endregion constructors


        #region IOfficeForm interface

        /// <summary>
        /// Sets the screen reader's preferences
        /// </summary>
        /// <param name="pm">PreferencesManager</param>
        public void SetPreferences(PreferencesManager pm)
        {
            // The details box is given its own content as its accessible name.
            pm.SetAccessibleName(this.txtboxDetails, this.txtboxDetails.Text);
            pm.SetLinkLabelAccessibleName(this.lnkDetails);
            // lblTitle is a read-only TextBox, so clearing the selection leaves the title without
            // a highlighted range.
            this.lblTitle.SelectionStart = 0;
            this.lblTitle.SelectionLength = 0;
        }
        #endregion

        /// <summary>
        /// Expand or collapse details.
        /// </summary>
        private void ToggleDetails()
        {
            // The amount the form grows or shrinks is the box's height, read at call time. At 96
            // DPI the designer's 129 pixels mean that collapsing moves the button panel from y 203
            // to 74 and takes 129 from the form height.
            int height = this.txtboxDetails.Height;

            // Visibility is the only record of the state, so each call flips it. Expanding resizes
            // the form before moving the panel and showing the box, and collapsing undoes those
            // steps in reverse order.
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
        private void MetadataUpdateFinishPage_Shown(object sender, EventArgs e)
        {
            // The designer leaves the details visible, so this first toggle makes the dialog open
            // collapsed at the smaller height.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetadataUpdateFinishPage));
            this.picInfoIcon = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.TextBox();
            this.picDetailsIcon = new System.Windows.Forms.PictureBox();
            this.lnkDetails = new System.Windows.Forms.LinkLabel();
            this.txtboxDetails = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRefreshFormat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picInfoIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetailsIcon)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // picInfoIcon
            // 
            this.picInfoIcon.BackColor = System.Drawing.Color.Transparent;
            this.picInfoIcon.Location = new System.Drawing.Point(10, 10);
            this.picInfoIcon.Margin = new System.Windows.Forms.Padding(2);
            this.picInfoIcon.Name = "picInfoIcon";
            this.picInfoIcon.Size = new System.Drawing.Size(32, 32);
            this.picInfoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picInfoIcon.TabIndex = 5;
            this.picInfoIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(51, 11);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitle.Multiline = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ReadOnly = true;
            this.lblTitle.Size = new System.Drawing.Size(487, 36);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // picDetailsIcon
            // 
            this.picDetailsIcon.Image = ((System.Drawing.Image)(resources.GetObject("picDetailsIcon.Image")));
            this.picDetailsIcon.Location = new System.Drawing.Point(54, 58);
            this.picDetailsIcon.Margin = new System.Windows.Forms.Padding(2);
            this.picDetailsIcon.Name = "picDetailsIcon";
            this.picDetailsIcon.Size = new System.Drawing.Size(13, 13);
            this.picDetailsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDetailsIcon.TabIndex = 4;
            this.picDetailsIcon.TabStop = false;
            this.picDetailsIcon.Click += new System.EventHandler(this.picDetailsIcon_Click);
            // 
            // lnkDetails
            // 
            this.lnkDetails.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lnkDetails.AutoSize = true;
            this.lnkDetails.Location = new System.Drawing.Point(70, 58);
            this.lnkDetails.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkDetails.Name = "lnkDetails";
            this.lnkDetails.Size = new System.Drawing.Size(53, 13);
            this.lnkDetails.TabIndex = 1;
            this.lnkDetails.TabStop = true;
            this.lnkDetails.Text = "lnkDetails";
            this.lnkDetails.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lnkDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDetails_LinkClicked);
            // 
            // txtboxDetails
            // 
            this.txtboxDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtboxDetails.Location = new System.Drawing.Point(54, 70);
            this.txtboxDetails.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxDetails.Multiline = true;
            this.txtboxDetails.Name = "txtboxDetails";
            this.txtboxDetails.ReadOnly = true;
            this.txtboxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtboxDetails.Size = new System.Drawing.Size(486, 129);
            this.txtboxDetails.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(316, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 22);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnRefresh.Location = new System.Drawing.Point(2, 2);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(101, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.btnClose);
            this.buttonPanel.Controls.Add(this.btnRefreshFormat);
            this.buttonPanel.Controls.Add(this.btnRefresh);
            this.buttonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonPanel.Location = new System.Drawing.Point(147, 203);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(393, 27);
            this.buttonPanel.TabIndex = 3;
            // 
            // btnRefreshFormat
            // 
            this.btnRefreshFormat.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnRefreshFormat.Location = new System.Drawing.Point(107, 2);
            this.btnRefreshFormat.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefreshFormat.Name = "btnRefreshFormat";
            this.btnRefreshFormat.Size = new System.Drawing.Size(205, 23);
            this.btnRefreshFormat.TabIndex = 1;
            this.btnRefreshFormat.Text = "btnRefreshFormat";
            this.btnRefreshFormat.UseVisualStyleBackColor = true;
            // 
            // MetadataUpdateFinishPage
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(551, 233);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.txtboxDetails);
            this.Controls.Add(this.lnkDetails);
            this.Controls.Add(this.picDetailsIcon);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picInfoIcon);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(567, 288);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(567, 140);
            this.Name = "MetadataUpdateFinishPage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MetadataUpdateFinishPage";
            this.Shown += new System.EventHandler(this.MetadataUpdateFinishPage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picInfoIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetailsIcon)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion WinForm code
        #region UI members
        private System.Windows.Forms.PictureBox picInfoIcon;
        /// <summary>
        /// A borderless, read-only multiline TextBox serving as the title, which is why
        /// SetPreferences clears its selection.
        /// </summary>
        private System.Windows.Forms.TextBox lblTitle;
        private System.Windows.Forms.PictureBox picDetailsIcon;
        private System.Windows.Forms.LinkLabel lnkDetails;
        private System.Windows.Forms.TextBox txtboxDetails;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose finds it null and only the base
        /// cleanup runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRefresh;
        #endregion UI members
        /// <summary>
        /// Flows right to left with Close added first, so Close is rightmost and removed buttons
        /// leave no gap; ToggleDetails shifts its Y to follow the details box.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button btnRefreshFormat;

        /// <summary>
        /// Forwards the interface's events to the Form's own events, so handlers added through
        /// IOfficeForm fire in the normal form lifecycle.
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
    }
}
