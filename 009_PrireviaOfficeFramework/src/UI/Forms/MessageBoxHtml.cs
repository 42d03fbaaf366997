/*
 * Shows an HTML string in an embedded browser next to the system error icon, with an OK button
 * that closes the dialog and a Copy button that puts the text on the clipboard. Callers set HTML
 * before showing the form, because OnShown loads it into the browser once and later changes are
 * not rendered. Copy prefers the text the browser renders and falls back to the raw HTML string
 * when that cannot be read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
// ReSharper disable InconsistentNaming

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// Dialog that shows a message as Html, with a button to copy its text.
    /// </summary>
    public class MessageBoxHtml : Form, IOfficeForm, IOfficeUserControl
    {
        #region Fields
        /// <summary>
        /// Necessary designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WebBrowser browser;
        private Button bnOK;
        private PictureBox pictureBox1;
        private Button bnCopy;
        #endregion Fields
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public MessageBoxHtml()
        {
            InitializeComponent();
            // PictureBox.Image takes an Image, not an Icon, so the converter turns the error icon
            // into one; the "as" cast leaves the picture empty if the result is not an Image.
            IconConverter iconConverter = new IconConverter();
            this.pictureBox1.Image =
                iconConverter.ConvertTo(SystemIcons.Error, typeof(Image)) as Image;
            // Resource captions replace the designer placeholders "bnOk" and "bnCopy".
            this.bnOK.Text = Resource.getMessage("MSG_EDG_OK");
            this.bnCopy.Text = Resource.getMessage("MSG_EDG_COPY");
            PreferencesManager.AttachForm(this);
        }
        #endregion Constructors

        /// <summary>
        /// Read only when the form is shown and as the copy fallback; assigning it after Shown does
        /// not refresh the browser.
        /// </summary>
        public string HTML { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Loading here rather than in the constructor lets callers set HTML between
            // construction and Show.
            browser.DocumentText = HTML;
        }

        #region Service

        /// <summary>
        /// Sets the custom preferences
        /// </summary>
        /// <param name="pm">notification of preferences change</param>
        public void SetPreferences(PreferencesManager pm)
        {
            // Only bnOK is laid out, with its right edge as the reference; bnCopy keeps its
            // designer position.
            Button[] buttons = { bnOK };
            pm.SetButtonArray(this.bnOK.Right, buttons);
        }

        #endregion Service

        #region Event Handlers

        private void bnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void bnCopy_Click(object sender, EventArgs e)
        {
            string text;
            try
            {
                // OuterText is the rendered text without markup; if the page has no Document or
                // Body yet, the exception sends control to the fallback.
                text = browser.Document.Body.OuterText;
            }
            catch
            {
                // The fallback copies the raw string, tags included, or nothing when HTML is null.
                text = HTML ?? string.Empty;
            }
            // Clipboard.SetText throws on a null or empty string, so empty text is skipped.
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetText(text);
            }
        }

        #endregion Event Handlers

        #region Windows Forms Generated Code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.browser = new System.Windows.Forms.WebBrowser();
            this.bnOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bnCopy = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // browser
            // 
            this.browser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browser.Location = new System.Drawing.Point(16, 87);
            this.browser.Margin = new System.Windows.Forms.Padding(4);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(655, 388);
            this.browser.TabIndex = 0;
            // 
            // bnOK
            // 
            this.bnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnOK.Location = new System.Drawing.Point(542, 13);
            this.bnOK.Margin = new System.Windows.Forms.Padding(4);
            this.bnOK.Name = "bnOK";
            this.bnOK.Size = new System.Drawing.Size(121, 29);
            this.bnOK.TabIndex = 0;
            this.bnOK.Text = "bnOk";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(16, 13);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 45);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // bnCopy
            // 
            this.bnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bnCopy.Location = new System.Drawing.Point(404, 13);
            this.bnCopy.Margin = new System.Windows.Forms.Padding(4);
            this.bnCopy.Name = "bnCopy";
            this.bnCopy.Size = new System.Drawing.Size(121, 29);
            this.bnCopy.TabIndex = 1;
            this.bnCopy.Text = "bnCopy";
            this.bnCopy.UseVisualStyleBackColor = true;
            this.bnCopy.Click += new System.EventHandler(this.bnCopy_Click);
            // 
            // MessageBoxHtml
            // 
            this.AcceptButton = this.bnOK;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 488);
            this.Controls.Add(this.bnCopy);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bnOK);
            this.Controls.Add(this.browser);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MessageBoxHtml";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GridHtmlView";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
