/*
 * Shows a borderless "working" dialog with an animated picture, a label and an optional Cancel
 * link that raises the Cancel event. Wait centres the form over a given window handle and shows it
 * modally, owned by that window, so the call blocks until the form is closed. Fonts, colours and
 * width come from PreferencesManager at construction and again whenever the system user
 * preferences change. Dispose removes that system subscription.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;
using WinAPI = Prirevia.Office.Framework.UI.WinAPI;

namespace Prirevia.Office.Framework.UI.Forms
{
    /// <summary>
    /// Generic Loading dialog for use with CUI
    /// </summary>
    public class WaitForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps the designer's animated image so Wait can put it back on the picture box before
        /// each showing.
        /// </summary>
        private Image m_Image;
        /// <summary>
        /// Colour of the two-pixel border drawn around the main panel.
        /// </summary>
        private static Color PenColor = Color.FromArgb(156, 173, 206);
        /// <summary>
        /// The designer link colour, kept so it can be restored once high contrast is turned off.
        /// </summary>
        private Color m_LinkColor;

        private System.ComponentModel.IContainer components = null;
        private Panel pnlMain;
        private PictureBox picLoading;
        private LinkLabel linkCancel;
        private Label lblLoading;

        /// <summary>
        /// Cancel event handler
        /// </summary>
        public event EventHandler Cancel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="showCancel"></param>
        public WaitForm(bool showCancel = true)
        {
            InitializeComponent();

            m_Image = picLoading.Image;

            lblLoading.Text = Resource.getMessage("MSG_WAF_WORKING");
            linkCancel.Text = Resource.getMessage("MSG_WAF_CANCEL");
            Text = lblLoading.Text;
            m_LinkColor = linkCancel.LinkColor;

            linkCancel.Visible = showCancel;

            // SystemEvents is static and holds this handler, so the form stays referenced until
            // Dispose unsubscribes it.
            SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(UserPreferenceChanged);

            SetPreferences();

        }

        /// <summary>
        /// Show the window
        /// </summary>
        /// <param name="hwnd"></param>
        public void Wait(IntPtr hwnd)
        {
            picLoading.Image = m_Image;

            WinAPI.RECT area;
            area = new WinAPI.RECT();
            // Fills area with the owner window's screen rectangle.
            WinAPI.User.GetWindowRect(hwnd, ref area);

            // Calculate a location centered on the given window
            int newTop = (area.top + area.bottom - Height) / 2;
            // Centres on the window; e.g. left 100, right 500 and a form width of 157 give a left
            // of (600 − 157) / 2 = 221.
            int newLeft = (area.left + area.right - Width) / 2;

            // Move to that location
            Location = new System.Drawing.Point(newLeft, newTop);

            // Show as a dialog owned by the given window.
            WinAPI.Win32Window oWin = new WinAPI.Win32Window(hwnd);

            // ShowDialog on a disposed form throws ObjectDisposedException, so a disposed form is
            // simply not shown.
            if (!this.IsDisposed)
            {
                this.ShowDialog(oWin);
            }
        }

        /// <summary>
        /// This method will set the preferences on the screen.  Mainly used with Construction.
        /// </summary>
        void SetPreferences()
        {
            PreferencesManager pm = PreferencesManager.Instance();

            pm.SetBackColor(Color.White, this, lblLoading);
            pm.SetFont(PreferencesManager.FontSelector.Large_Tahoma, new Control[] { lblLoading });
            pm.SetStandardFont(new Control[] { linkCancel });
            pm.SetForeColor(PreferencesManager.ColorSelector.ControlForeColor, new Control[] { lblLoading });

            // The label's right edge at its preferred width, so the width set below follows the
            // localized text plus 25 or 20 pixels.
            int iLabelRight = lblLoading.Left + lblLoading.PreferredWidth;
            pm.SetWidth(this, 25 + iLabelRight, 20 + iLabelRight);

            // In high contrast the link uses the system window text colour; otherwise the stored
            // colour is restored, which matters because this runs again on every preference
            // change.
            linkCancel.LinkColor = SystemInformation.HighContrast ? SystemColors.WindowText : m_LinkColor;

            pm.SetLinkLabelAccessibleName(linkCancel);
        }

        /// <summary>
        /// Catch assosiated 'Preference Changed Event'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            SetPreferences();
        }


        /// <summary>
        /// Raises the cancel event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
	    [LogMethod(Level = TraceEventType.Information)]
        private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Copying to a local lets the null check and the call use the same invocation list.
            EventHandler handler = Cancel;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Draw a custom border around the form.  shows up as an Office Color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            using (Pen hightlight = new Pen(PenColor, 2))
            {
                // The offsets and reduced size keep the two-pixel pen inside the panel's bounds.
                e.Graphics.DrawRectangle(hightlight, 2, 1, pnlMain.Width - 4, pnlMain.Height - 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with a new delegate works because delegates compare equal by target and
                // method.
                SystemEvents.UserPreferenceChanged -= new UserPreferenceChangedEventHandler(UserPreferenceChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.picLoading = new PictureBox();
            this.linkCancel = new LinkLabel();
            this.lblLoading = new Label();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = Color.White;
            this.pnlMain.Controls.Add(this.picLoading);
            this.pnlMain.Controls.Add(this.linkCancel);
            this.pnlMain.Controls.Add(this.lblLoading);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(157, 70);
            this.pnlMain.TabIndex = 5;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = Color.Transparent;
            this.picLoading.Image = Prirevia.Office.Framework.Properties.Resources.icon_animated_snake_loading;
            this.picLoading.Location = new Point(7, 7);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new Size(48, 48);
            this.picLoading.TabIndex = 0;
            this.picLoading.TabStop = false;
            // 
            // linkCancel
            // 
            this.linkCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.linkCancel.AutoEllipsis = true;
            this.linkCancel.AutoSize = true;
            this.linkCancel.LinkColor = Color.FromArgb(65, 120, 190);
            this.linkCancel.Location = new Point(59, 36);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.Size = new Size(56, 13);
            this.linkCancel.TabIndex = 3;
            this.linkCancel.TabStop = true;
            this.linkCancel.Text = "linkCancel";
            this.linkCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // lblLoading
            // 
            this.lblLoading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblLoading.AutoEllipsis = true;
            this.lblLoading.AutoSize = true;
            this.lblLoading.Location = new Point(59, 12);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new Size(66, 13);
            this.lblLoading.TabIndex = 1;
            this.lblLoading.Text = "lblWorking...";
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(214, 222, 239);
            this.ClientSize = new Size(157, 70);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "CUILoadingForm";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
