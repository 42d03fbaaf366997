using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.Forms.Internal
{
    /// <summary>
    /// The About box: the caller's title, product, version and copyright texts beside its icon.
    /// </summary>
    public class About : Form, IOfficeForm
    {
        private PictureBox pbIcon;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCopyright;
        private Button bnOK;

        /// <summary>
        /// A null icon shows the add-in's own image instead.
        /// </summary>
        public About(string sTitle, string sProduct, string sVersion, string sCopyright, Icon icon)
        {
            InitializeComponent();

            Text = sTitle;
            lblProduct.Text = sProduct;
            lblVersion.Text = sVersion;
            lblCopyright.Text = sCopyright;
            pbIcon.Image = (icon != null) ? icon.ToBitmap() : Prirevia.Office.Framework.Properties.Resources.icon_COI_32x32;
            bnOK.Text = Resource.getMessage("MSG_EDG_OK");

            // Attaching comes after InitializeComponent, because SetPreferences works on the
            // controls it creates.
            PreferencesManager.AttachForm(this);
        }

        public void SetPreferences(PreferencesManager pm)
        {
            // lblProduct gets bold Tahoma instead of the standard font; all three labels share the
            // About fore color.
            pm.SetStandardFont(lblVersion, lblCopyright, bnOK);
            pm.SetFont(PreferencesManager.FontSelector.Bold_Tahoma, lblProduct);
            pm.SetForeColor(PreferencesManager.ColorSelector.AboutLabelForeColor, lblProduct, lblVersion, lblCopyright);
        }

        /// <summary>
        /// AcceptButton and CancelButton are both bnOK, so Enter and Esc each close the box with
        /// OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbIcon = new PictureBox();
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.lblCopyright = new Label();
            this.bnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new Point(12, 12);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new Size(32, 32);
            this.pbIcon.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoEllipsis = true;
            this.lblProduct.Location = new Point(56, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(300, 20);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.Text = "lblProduct";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoEllipsis = true;
            this.lblVersion.Location = new Point(56, 36);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(300, 20);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "lblVersion";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new Point(56, 60);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(300, 60);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = "lblCopyright";
            // 
            // bnOK
            // 
            this.bnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnOK.DialogResult = DialogResult.OK;
            this.bnOK.Location = new Point(281, 128);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new Size(75, 23);
            this.bnOK.TabIndex = 4;
            this.bnOK.Text = "bnOK";
            this.bnOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.bnOK;
            this.AccessibleRole = AccessibleRole.Dialog;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.bnOK;
            this.ClientSize = new Size(368, 163);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.bnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
