/*
 * Shows a fixed-size warning dialog reporting that a metadata update failed for a named element,
 * with a single close button. The constructor fills every caption from resource messages, loads
 * the system warning icon, and then shows either the refresh explanation or the import
 * explanation. Both explanation boxes have the same bounds, so exactly one of them is visible.
 * Captions are set before AttachForm passes the form to the preferences manager. The explicit
 * interface members forward to the form's own events and its Visible value, so framework code that
 * holds the interfaces works with the real form.
 */
using System;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Dialog
{
    /// <summary>
    /// Summary description for MetadataUpdateErrorPage.
    /// </summary>
    public class MetadataUpdateErrorPage : System.Windows.Forms.Form, Prirevia.Office.Framework.UI.Forms.IOfficeForm, Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
    {
        #region WindowsFormDesign

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picWarningIcon;
        /// <summary>
        /// The text fields are read-only, borderless, multiline TextBoxes used in place of labels,
        /// so long messages wrap and can still be selected.
        /// </summary>
        private System.Windows.Forms.TextBox lblTitle;
        private System.Windows.Forms.TextBox lblRefreshError;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox lblImportError;

        #endregion

        /// <summary>
        /// elemName is inserted into the title message; fromRefresh chooses the explanation, true
        /// for the refresh text and false for the import text.
        /// </summary>
        public MetadataUpdateErrorPage(string elemName, bool fromRefresh)
        {
            InitializeComponent();
            Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_TITLE");
            lblTitle.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_ERROR_TITLE", elemName);
            AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            lblTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            lblRefreshError.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_ERROR_REFRESH");
            lblImportError.Text = Utility.Resource.getMessage("MSG_METADATA_DIALOG_ERROR_IMPORT");
            btnClose.Text       = Utility.Resource.getMessage("MSG_METADATA_DIALOG_CLOSE_BTN");

            // The system warning icon is flattened into a GDI bitmap over the Control color, so
            // its transparent pixels take the dialog background before it is wrapped as an Image.
            this.picWarningIcon.Image = System.Drawing.Image.FromHbitmap(System.Drawing.SystemIcons.Warning.ToBitmap().GetHbitmap(System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control)));

            // The two error boxes overlap at the same location and size, so these two assignments
            // must stay opposite; if both were true the texts would be stacked.
            lblRefreshError.Visible = fromRefresh;
            lblImportError.Visible = !fromRefresh;

            // Set all colors to system colors, and locale various component
            Prirevia.Office.Framework.UI.Forms.PreferencesManager.AttachForm(this);
        }

        #region IOfficeForm Members

        public void SetPreferences( Prirevia.Office.Framework.UI.Forms.PreferencesManager pm)
        {
            // Only the two error boxes are passed to the manager's accessible-role handling; the
            // title keeps the None role set in the constructor.
            pm.SetAccessibleRole(new System.Windows.Forms.Control[] {lblRefreshError, lblImportError});

            // Clears any selection in the read-only title box so its text is not shown
            // highlighted.
            lblTitle.SelectionStart = 0; lblTitle.SelectionLength = 0;
        }

        #endregion

        #region WindowsFormDesign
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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.picWarningIcon = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.TextBox();
            this.lblRefreshError = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblImportError = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picWarningIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picWarningIcon
            // 
            this.picWarningIcon.BackColor = System.Drawing.Color.Transparent;
            this.picWarningIcon.Location = new System.Drawing.Point(13, 12);
            this.picWarningIcon.Name = "picWarningIcon";
            this.picWarningIcon.Size = new System.Drawing.Size(42, 39);
            this.picWarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picWarningIcon.TabIndex = 3;
            this.picWarningIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(68, 12);
            this.lblTitle.Multiline = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.ReadOnly = true;
            this.lblTitle.Size = new System.Drawing.Size(438, 80);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblRefreshError
            // 
            this.lblRefreshError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblRefreshError.Location = new System.Drawing.Point(70, 98);
            this.lblRefreshError.Multiline = true;
            this.lblRefreshError.Name = "lblRefreshError";
            this.lblRefreshError.ReadOnly = true;
            this.lblRefreshError.Size = new System.Drawing.Size(426, 59);
            this.lblRefreshError.TabIndex = 1;
            this.lblRefreshError.Text = "lblRefreshError";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnClose.Location = new System.Drawing.Point(426, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 22);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblImportError
            // 
            this.lblImportError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblImportError.Location = new System.Drawing.Point(70, 98);
            this.lblImportError.Multiline = true;
            this.lblImportError.Name = "lblImportError";
            this.lblImportError.ReadOnly = true;
            this.lblImportError.Size = new System.Drawing.Size(426, 59);
            this.lblImportError.TabIndex = 2;
            this.lblImportError.Text = "lblImportError";
            // 
            // MetadataUpdateErrorPage
            // 
            this.AcceptButton = this.btnClose;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(532, 188);
            this.Controls.Add(this.lblImportError);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblRefreshError);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picWarningIcon);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(548, 226);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(548, 226);
            this.Name = "MetadataUpdateErrorPage";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MetadataUpdateErrorPage";
            ((System.ComponentModel.ISupportInitialize)(this.picWarningIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //WindowsFormDesign

        #region IOfficeForm Members


        /// <summary>
        /// These explicit IOfficeForm events add and remove handlers directly on the form's own
        /// Shown, Load and FormClosed events.
        /// </summary>
        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Shown
        {
            add {Shown += value;}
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

        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
        {
            add { VisibleChanged += value; }
            remove { VisibleChanged -= value; }
        }

        /// <summary>
        /// Returns the form's current Visible value; the interface gives no setter.
        /// </summary>
        bool Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.Visible
        {
            get { return Visible; }
        }

        #endregion
    } // End MetadataUpdateErrorPage

}
