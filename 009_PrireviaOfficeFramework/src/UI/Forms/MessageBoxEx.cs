/*
 * Shows an error dialog with an error icon, a read-only message, an OK button and a Details
 * button. Details grows the form to reveal a read-only details box and a Copy button. The caller
 * sets ErrorMessage before ExtendedMessage, because ExtendedMessage reads the message text to
 * decide whether details are shown at all. An empty details text leaves Details disabled.
 * SetPreferences lays the controls out from the message's size, and the Details click handler then
 * adds or removes the height of the details area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// Extended MessageBox for Common User Interface
    /// </summary>
    public class MessageBoxEx : System.Windows.Forms.Form, IOfficeForm, IOfficeUserControl
    {
        /// <summary>
        /// True while the details box is expanded. cmdDetails_Click changes it together with the
        /// form height, so the two must not be set separately.
        /// </summary>
        private bool m_bDetailsDisplayed = false;

        private System.ComponentModel.IContainer components = null;
        private Button cmdOK;
        private Button cmdDetails;
        private TextBox lblError;
        private RichTextBox txtDetails;
        private PictureBox pictureBox1;
        private Button bnCopy;

        /// <summary>
        /// Constructor
        /// </summary>
        public MessageBoxEx()
        {
            InitializeComponent();

            System.Drawing.IconConverter iconConverter = new System.Drawing.IconConverter();
            pictureBox1.Image = iconConverter.ConvertTo(System.Drawing.SystemIcons.Error, typeof(System.Drawing.Image)) as System.Drawing.Image;
            cmdOK.Text = Resource.getMessage("MSG_EDG_OK");
            cmdDetails.Text = Resource.getMessage("MSG_EDG_DETAILS_OPEN");
            bnCopy.Text = Resource.getMessage("MSG_EDG_COPY");
            lblError.Multiline = true;
            bnCopy.AccessibleDescription = Resource.getMessage("MSG_EDG_COPY_CLIPBOARD");
            bnCopy.AccessibleRole = AccessibleRole.PushButton;

            PreferencesManager.AttachForm(this);
        }

        /// <summary>
        /// This method will set the preferences on the screen.  Mainly used with Construction.
        /// </summary>
        public void SetPreferences(PreferencesManager pm)
        {
            // Fonts are applied first, so the positions below are computed from the resized
            // message and button.
            pm.SetStandardFont(new Control[] { lblError, bnCopy });

            // Puts the button row 15 pixels below whichever of the message or the icon ends lower;
            // e.g. a message bottom of 60 and an icon bottom of 44 give a row top of 75.
            bnCopy.Top = Math.Max(lblError.Bottom, pictureBox1.Bottom) + 15;
            cmdDetails.Top = bnCopy.Top;
            cmdOK.Top = bnCopy.Top;
            lblError.Width = cmdDetails.Right - lblError.Left;
            // Gives the message the area above the buttons less 20; with buttons at 75 the message
            // becomes 55 high.
            lblError.Height = cmdOK.Top - 20;
            pm.SetButtonArray(this.Width - 9, cmdOK, cmdDetails);

            txtDetails.Top = bnCopy.Bottom + 20;
            txtDetails.Left = bnCopy.Left;
            txtDetails.Width = cmdDetails.Right - bnCopy.Left;
            pm.SetStandardFont(new Control[] { txtDetails });

            // Ends the client area 9 pixels below the buttons, which also leaves the zero-height
            // details box out of view until it is expanded.
            ClientSize = new System.Drawing.Size(Width, cmdDetails.Bottom + 9);
        }

        private void cmdDetails_Click(object sender, System.EventArgs e)
        {
            // Collapsing subtracts exactly what expanding added (the details height plus a
            // 20-pixel gap), so repeated toggles return to the laid-out height; e.g. 130 grows to
            // 302 and shrinks back to 130.
            if (m_bDetailsDisplayed)
            {
                Height = Height - txtDetails.Height - 20;
                txtDetails.Height = 0;
                cmdDetails.Text = Resource.getMessage("MSG_EDG_DETAILS_OPEN");
                bnCopy.Visible = false;
                m_bDetailsDisplayed = false;
            }
            else
            {
                txtDetails.Height = 152;
                Height = Height + txtDetails.Height + 20;
                cmdDetails.Text = Resource.getMessage("MSG_EDG_DETAILS_CLOSE");
                bnCopy.Visible = true;
                m_bDetailsDisplayed = true;
            }
        }

        /// <summary>
        /// Set message that appears at the top of the message box
        /// </summary>
        public string ErrorMessage
        {
            set
            {
                lblError.Text = value;
            }
        }
        /// <summary>
        /// Set extended message
        /// </summary>
        public string ExtendedMessage
        {
            set
            {
                const string kQuote = "\"";
                string sDimensionName = string.Empty;
                // Only a message containing a quoted name can match the dimensions error; the name
                // is the text between the first two double quotes.
                if (lblError.Text.Contains(kQuote))
                {
                    sDimensionName = lblError.Text.Substring(lblError.Text.IndexOf('"') + 1);
                    int iClosingQuote = sDimensionName.IndexOf('"');
                    if (iClosingQuote < 0)
                    {
                        // Without a closing quote there is no name, so the details are shown as
                        // given.
                        sDimensionName = string.Empty;
                    }
                    else
                    {
                        sDimensionName = sDimensionName.Remove(iClosingQuote);
                        sDimensionName = Resource.getMessage("ERR_INCONSISTENT_DIMENSIONS", sDimensionName);
                        // When the message is exactly that formatted error, the details are
                        // suppressed and Copy is disabled. Any other quoted message keeps its
                        // details.
                        if (lblError.Text.Equals(sDimensionName))
                            bnCopy.Enabled = false;
                        else
                            sDimensionName = string.Empty;
                    }
                }
                txtDetails.Text = sDimensionName == string.Empty ? value : string.Empty;
                // Details can be opened only when the resulting details text is non-empty.
                cmdDetails.Enabled = 0 < txtDetails.Text.Length;
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void bnCopy_Click(object sender, EventArgs e)
        {
            string text = txtDetails.Text;
            const char lf = '\n';
            const char cr = '\r';
            // Bare line feeds are widened to CR LF only when the text has no carriage return at
            // all; text that already contains any CR is copied unchanged.
            if (0 <= text.IndexOf(lf) && 0 > text.IndexOf(cr))
                text = text.Replace(new string(lf, 1), new string(cr, 1) + new string(lf, 1));
            Clipboard.SetText(text);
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
            this.cmdOK = new Button();
            this.lblError = new TextBox();
            this.cmdDetails = new Button();
            this.txtDetails = new RichTextBox();
            this.pictureBox1 = new PictureBox();
            this.bnCopy = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.AutoSize = true;
            this.cmdOK.Location = new Point(238, 61);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(97, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "bnOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // lblError
            // 
            this.lblError.BackColor = SystemColors.Control;
            this.lblError.BorderStyle = BorderStyle.None;
            this.lblError.Location = new Point(51, 8);
            this.lblError.Name = "lblError";
            this.lblError.ReadOnly = true;
            this.lblError.Size = new Size(383, 13);
            this.lblError.TabIndex = 3;
            // 
            // cmdDetails
            // 
            this.cmdDetails.AutoSize = true;
            this.cmdDetails.Enabled = false;
            this.cmdDetails.ImageAlign = ContentAlignment.MiddleRight;
            this.cmdDetails.Location = new Point(339, 61);
            this.cmdDetails.Name = "cmdDetails";
            this.cmdDetails.Size = new Size(97, 23);
            this.cmdDetails.TabIndex = 1;
            this.cmdDetails.Text = "bnDetails >>";
            this.cmdDetails.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.cmdDetails.UseVisualStyleBackColor = true;
            this.cmdDetails.Click += new EventHandler(this.cmdDetails_Click);
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new Point(15, 100);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.txtDetails.Size = new Size(419, 0);
            this.txtDetails.TabIndex = 4;
            this.txtDetails.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(39, 36);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // bnCopy
            // 
            this.bnCopy.AutoSize = true;
            this.bnCopy.Location = new Point(8, 61);
            this.bnCopy.Name = "bnCopy";
            this.bnCopy.Size = new Size(97, 23);
            this.bnCopy.TabIndex = 6;
            this.bnCopy.Text = "bnCopy";
            this.bnCopy.UseVisualStyleBackColor = true;
            this.bnCopy.Visible = false;
            this.bnCopy.Click += new EventHandler(this.bnCopy_Click);
            // 
            // MessageBoxEx
            // 
            this.AcceptButton = this.cmdOK;
            this.AccessibleRole = AccessibleRole.Dialog;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(446, 90);
            this.Controls.Add(this.bnCopy);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.cmdDetails);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxEx";
            this.Text = "title";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These interface events forward to the form's own events, so handlers attached through
        /// the interface run on the real Shown, Load, FormClosed and VisibleChanged.
        /// </summary>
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
