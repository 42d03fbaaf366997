/*
 * Shows a Yes/No warning dialog around a caller-supplied control, optionally with a "do not show"
 * check box whose state is read through HideDialog after closing. The constructor measures the
 * bottom margin of the designer layout, then puts the custom control into a panel sized to it. On
 * every show, the form becomes sizable, the check box is cleared and the height is recomputed from
 * the panel, the icon and that margin. The form is then centred on the screen. The buttons close
 * the form with Yes or No as the DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.Forms
{
    public class OptionalForm : Form, IOfficeForm, IOfficeUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pbIcon;
        private Button bnNo;
        private Button bnYes;
        private Panel pnlBottom;
        private CheckBox ckHideDialog;
        private Panel pnlCustomControl;

        private int m_Margin = 57;

        public OptionalForm(UserControl customControl, bool showHideDialogOption = false)
        {
            InitializeComponent();

            // Measured before the custom control is inserted, so it holds the designer's gap: form
            // height, minus the lower of the panel or icon bottoms, minus the bottom panel's
            // height.
            m_Margin = Height - Math.Max(pnlCustomControl.Bottom, pbIcon.Bottom) - pnlBottom.Height;

            System.Drawing.IconConverter iconConverter = new System.Drawing.IconConverter();
            pbIcon.Image = iconConverter.ConvertTo(System.Drawing.SystemIcons.Warning, typeof(System.Drawing.Image)) as System.Drawing.Image;

            bnYes.Text = Resource.getMessage("MSG_RDF_YES");
            bnNo.Text = Resource.getMessage("MSG_RDF_NO");
            Text = Resource.getMessage("MSG_BOO_CAPTION_TITLE");
            AccessibleDescription = customControl.AccessibleName;
            ckHideDialog.Visible = showHideDialogOption;
            ckHideDialog.Text = Resource.getMessage("MSG_RDF_DO_NOT_SHOW");

            // The panel takes the control's size before the control is docked in it, so the
            // control keeps its own size.
            pnlCustomControl.Size = customControl.Size;
            pnlCustomControl.Controls.Add(customControl);
            customControl.Dock = DockStyle.Fill;

            // Registered after the designer's RefreshForm_Shown, so the height is set before the
            // form is centred.
            Shown += new EventHandler(CenterOnShown);

            PreferencesManager.AttachControl(this);

        }

        public bool HideDialog
        {
            get
            {
                // Reads the check box even when it is hidden; it is cleared on each show.
                return ckHideDialog.Checked;
            }
        }

        public void SetPreferences(PreferencesManager pm)
        {
            Control[] ctrls = { bnYes, bnNo };
            pm.SetStandardFont(ctrls);
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, ctrls);
        }

        private void CenterOnShown(object sender, EventArgs e)
        {
            CenterToScreen();
        }

        private void bnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
            // Processes pending window messages so the close is handled before the click handler
            // returns.
            Application.DoEvents();
        }

        private void bnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
            Application.DoEvents();
        }

        private void RefreshForm_Shown(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.Sizable;
            ckHideDialog.Checked = false;
            // Restores the designer margin below the taller of the panel and the icon; e.g. a
            // panel bottom of 79, an icon bottom of 48, a bottom panel of 38 and a margin of 57
            // give 174.
            Height = Math.Max(pnlCustomControl.Bottom, pbIcon.Bottom) + pnlBottom.Height + m_Margin;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbIcon = new PictureBox();
            this.bnNo = new Button();
            this.bnYes = new Button();
            this.pnlBottom = new Panel();
            this.ckHideDialog = new CheckBox();
            this.pnlCustomControl = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new Point(13, 12);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new Size(39, 36);
            this.pbIcon.TabIndex = 10;
            this.pbIcon.TabStop = false;
            // 
            // bnNo
            // 
            this.bnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnNo.AutoSize = true;
            this.bnNo.ImageAlign = ContentAlignment.MiddleRight;
            this.bnNo.Location = new Point(324, 8);
            this.bnNo.Name = "bnNo";
            this.bnNo.Size = new Size(97, 23);
            this.bnNo.TabIndex = 4;
            this.bnNo.Text = "bnNo";
            this.bnNo.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.bnNo.UseVisualStyleBackColor = true;
            this.bnNo.Click += new EventHandler(this.bnNo_Click);
            // 
            // bnYes
            // 
            this.bnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnYes.AutoSize = true;
            this.bnYes.Location = new Point(221, 8);
            this.bnYes.Name = "bnYes";
            this.bnYes.Size = new Size(97, 23);
            this.bnYes.TabIndex = 3;
            this.bnYes.Text = "bnYes";
            this.bnYes.UseVisualStyleBackColor = true;
            this.bnYes.Click += new EventHandler(this.bnYes_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlBottom.Controls.Add(this.ckHideDialog);
            this.pnlBottom.Controls.Add(this.bnYes);
            this.pnlBottom.Controls.Add(this.bnNo);
            this.pnlBottom.Location = new Point(13, 102);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(421, 38);
            this.pnlBottom.TabIndex = 16;
            // 
            // ckHideDialog
            // 
            this.ckHideDialog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckHideDialog.AutoSize = true;
            this.ckHideDialog.Location = new Point(3, 12);
            this.ckHideDialog.Name = "ckHideDialog";
            this.ckHideDialog.Size = new Size(95, 17);
            this.ckHideDialog.TabIndex = 5;
            this.ckHideDialog.Text = "ckShowDialog";
            this.ckHideDialog.UseVisualStyleBackColor = true;
            // 
            // pnlCustomControl
            // 
            this.pnlCustomControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCustomControl.AutoSize = true;
            this.pnlCustomControl.Location = new Point(58, 12);
            this.pnlCustomControl.Name = "pnlCustomControl";
            this.pnlCustomControl.Size = new Size(376, 67);
            this.pnlCustomControl.TabIndex = 17;
            // 
            // OptionalForm
            // 
            this.AcceptButton = this.bnYes;
            this.AccessibleRole = AccessibleRole.Dialog;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(446, 152);
            this.Controls.Add(this.pnlCustomControl);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pbIcon);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionalForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RefreshForm";
            this.Shown += new EventHandler(this.RefreshForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        event EventHandler IOfficeForm.Shown
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        event EventHandler IOfficeForm.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        event FormClosedEventHandler IOfficeForm.FormClosed
        {
            add { this.FormClosed += value; }
            remove { this.FormClosed -= value; }
        }

        event EventHandler IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        bool IOfficeUserControl.Visible
        {
            get { return this.Visible; }
        }
    }
}
