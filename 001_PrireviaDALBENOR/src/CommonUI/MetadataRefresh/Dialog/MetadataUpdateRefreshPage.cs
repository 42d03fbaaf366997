/*
 * Shows a fixed-size Yes/No warning dialog about a metadata update, with the question text chosen
 * from the requested UI action. The constructor loads captions from resource messages and sets a
 * general refresh title. A switch then replaces that title with a data-refresh or format-refresh
 * message. Yes is the accept button (Enter) and No is the cancel button (Esc), so the caller reads
 * the answer as DialogResult Yes or No. AttachForm runs last, after all texts are set, and the
 * explicit interface members forward to the form's own events and visibility.
 */
using System;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog
{
    public class MetadataUpdateRefreshPage : System.Windows.Forms.Form, Prirevia.Office.Framework.UI.Forms.IOfficeForm, Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
    {

        #region WindowsFormDesign

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picWarningIcon;
        /// <summary>
        /// The panel flows right to left, so btnNo, added first, sits at the right edge and btnYes
        /// sits to its left.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnYes;
        /// <summary>
        /// A read-only, borderless, multiline TextBox is used as the title so long questions wrap.
        /// </summary>
        private System.Windows.Forms.TextBox lblTitle;

        #endregion

        /// <summary>
        /// Only the six refresh actions listed in the switch change the wording; any other action
        /// keeps the general refresh title. For example, RefreshReportFormat gets the format
        /// message.
        /// </summary>
        public MetadataUpdateRefreshPage(UIManager.UIAction action)
        {
            InitializeComponent();
            Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_TITLE");
            // This general title is the fallback, and the switch below overwrites it for the
            // actions it lists.
            lblTitle.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_REFRESH_TITLE");
            AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            lblTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            btnYes.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_YES_BTN");
            btnNo.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_NO_BTN");

            this.picWarningIcon.Image = System.Drawing.Image.FromHbitmap(System.Drawing.SystemIcons.Warning.ToBitmap().GetHbitmap(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control)));

            // The All, Report and Element data variants share one message, and the three format
            // variants share another.
            switch (action)
            {
                case UIManager.UIAction.RefreshAllData:
                case UIManager.UIAction.RefreshReportData:
                case UIManager.UIAction.RefreshElementData:
                    lblTitle.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_REFRESH_REFRESH_DATA");
                    break;
                case UIManager.UIAction.RefreshAllFormat:
                case UIManager.UIAction.RefreshReportFormat:
                case UIManager.UIAction.RefreshElementFormat:
                    lblTitle.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_REFRESH_REFRESH_FORMAT");
                    break;
            }

            // Set all colors to system colors, and locale various component
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.AttachForm(this);
        }

        #region IOfficeForm Members

        public void SetPreferences( Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
        {
            // Only clears any selection in the title box; unlike the error dialog, no controls are
            // passed to the manager's accessible-role handling here.
            lblTitle.SelectionStart = 0; lblTitle.SelectionLength = 0;
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


        #region WindowsFormDesign


        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.picWarningIcon = new System.Windows.Forms.PictureBox();
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningIcon)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // picWarningIcon
            // 
            this.picWarningIcon.BackColor = System.Drawing.Color.Transparent;
            this.picWarningIcon.Location = new System.Drawing.Point(13, 12);
            this.picWarningIcon.Name = "picWarningIcon";
            this.picWarningIcon.Size = new System.Drawing.Size(42, 39);
            this.picWarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picWarningIcon.TabIndex = 2;
            this.picWarningIcon.TabStop = false;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.btnNo);
            this.buttonPanel.Controls.Add(this.btnYes);
            this.buttonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonPanel.Location = new System.Drawing.Point(305, 104);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(209, 35);
            this.buttonPanel.TabIndex = 1;
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(126, 3);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(80, 22);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "btnNo";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(40, 3);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(80, 22);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "btnYes";
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(73, 12);
            this.lblTitle.Multiline = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ReadOnly = true;
            this.lblTitle.Size = new System.Drawing.Size(438, 59);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // MetadataUpdateRefreshPage
            // 
            this.AcceptButton = this.btnYes;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(532, 134);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.picWarningIcon);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(548, 172);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(548, 172);
            this.Name = "MetadataUpdateRefreshPage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MetadataUpdateRefreshPage";
            ((System.ComponentModel.ISupportInitialize)(this.picWarningIcon)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region IOfficeForm Members


        /// <summary>
        /// These explicit IOfficeForm events add and remove handlers directly on the form's own
        /// Shown, Load and FormClosed events.
        /// </summary>
        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Shown
        {
            add { Shown += value; }
            remove { Shown -= value; }
        }

        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Load
        {
            add { Load += value; }
            remove { Load -= value; }
        }

        event System.Windows.Forms.FormClosedEventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }

        #endregion

        #region IOfficeUserControl Members

        /// <summary>
        /// Forwards the interface's VisibleChanged subscriptions to the form's own event.
        /// </summary>
        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        /// <summary>
        /// Returns the form's current Visible value; the interface exposes no setter.
        /// </summary>
        bool Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.Visible
        {
            get { return Visible; }
        }

        #endregion
    }
}
