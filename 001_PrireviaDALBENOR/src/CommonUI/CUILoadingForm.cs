using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.CommonUI
{
    /// <summary>
    /// The progress window shown while a long operation runs (import, refresh, remove). The
    /// operation keeps the UI thread busy and calls CheckCanceled in its loops: that pumps the
    /// message queue (so the window, its Cancel link and the worker callbacks get through) and
    /// throws CancelException once a cancel was asked for, by the user or by PerformCancel.
    /// </summary>
    public class CUILoadingForm : Form
    {
        private static volatile bool s_Canceled = false;

        private Label lblCaption;
        private LinkLabel linkCancel;
        private bool m_IsLoading = false;

        public CUILoadingForm()
        {
            InitializeComponent();
            linkCancel.Text = Resource.getMessage("MSG_WAF_CANCEL");
        }

        /// <summary>
        /// True between ShowLoadingForm and HideLoadingForm.
        /// </summary>
        public bool IsLoading
        {
            get { return m_IsLoading; }
        }

        public static void CheckCanceled()
        {
            Application.DoEvents();
            if (s_Canceled)
            {
                throw new CancelException();
            }
        }

        public static void PerformCancel()
        {
            s_Canceled = true;
        }

        public static void ResetCancel()
        {
            s_Canceled = false;
        }

        public void ShowLoadingForm(string caption)
        {
            SetCaption(caption);
            m_IsLoading = true;
            if (!Visible)
            {
                Show();
            }
            Application.DoEvents();
        }

        public void HideLoadingForm()
        {
            m_IsLoading = false;
            Hide();
        }

        public void SetCaption(string caption)
        {
            lblCaption.Text = caption;
            Text = caption;
        }

        public string GetCaption()
        {
            return lblCaption.Text;
        }

        private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PerformCancel();
        }

        /// <summary>
        /// Closing the window counts as cancel; the window is only hidden so it can be shown again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                PerformCancel();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.linkCancel = new LinkLabel();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoEllipsis = true;
            this.lblCaption.Location = new Point(12, 12);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(276, 30);
            this.lblCaption.TabIndex = 0;
            // 
            // linkCancel
            // 
            this.linkCancel.AutoSize = true;
            this.linkCancel.Location = new Point(12, 48);
            this.linkCancel.Name = "linkCancel";
            this.linkCancel.TabIndex = 1;
            this.linkCancel.TabStop = true;
            this.linkCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
            // 
            // CUILoadingForm
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 72);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.linkCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "CUILoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
