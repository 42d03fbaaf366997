/*
 * A popup form that hosts one BusinessCardPane, optionally without its thumbnail, and puts it at a
 * caller-chosen spot each time it is activated. The constructor sizes the form and records
 * ResetSize. SetLocation only stores a point; the Activated handler later applies it and restores
 * ResetSize. SetPreferences applies popup colours to both the form and the pane.
 */
using System;
using System.Windows.Forms;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.Office.Framework.UI.Forms;
using System.Drawing;

namespace Prirevia.DALBENOR.CommonUI.BusinessCard
{
    public partial class BusinessCardWindow : Form, 
        Prirevia.Office.Framework.UI.Forms.IOfficeForm,
        Prirevia.Office.Framework.UI.Forms.IOfficeUserControl
    {

        /// <summary>
        /// Client size restored on every activation; it matches the pane size, minus the thumbnail
        /// width when that is removed.
        /// </summary>
        Size m_resetSize;
        private Point m_location = new Point(0, 0);

        public BusinessCardWindow(bool thumbnailsEnabled)
            : base()
        {
            InitializeComponent();
            this.ControlBox = false;
            this.Text = string.Empty;
            // Taken after InitializeComponent, whose designer code sets ClientSize to the pane's
            // size.
            ResetSize = new Size(ClientSize.Width, ClientSize.Height);

            // The thumbnail stays only when the caller allows it and the cached "ShowThumbnails"
            // setting, which defaults to true, is also true.
            if (!(thumbnailsEnabled && ConfigHelper.ConfigBoolCachedLookup("ShowThumbnails", true))) {
                this.Card.RemoveThumbnail();
                // Both the pane and ResetSize lose THUMBNAIL_WIDTH, so the form shrinks to fit the
                // narrower pane.
                businessCard1.ClientSize = new Size(businessCard1.ClientSize.Width - BusinessCardPane.THUMBNAIL_WIDTH, this.businessCard1.ClientSize.Height);
                ResetSize = new Size(ResetSize.Width - BusinessCardPane.THUMBNAIL_WIDTH, this.Height);
            }
            
            this.Activated += new EventHandler(BusinessCardWindow_Activated);
            this.VisibleChanged += new EventHandler(BusinessCardWindow_VisibleChanged);
			PreferencesManager.AttachForm(this);
        }

        public Size ResetSize
        {
            get { return m_resetSize; }
            set { m_resetSize = value; }
        }

        /// <summary>
        /// Runs on each activation, so a point given to SetLocation before showing takes effect
        /// here.
        /// </summary>
        void BusinessCardWindow_Activated(object sender, EventArgs e)
        {
            ResetLocation(m_location);
        }

        void BusinessCardWindow_VisibleChanged(object sender, EventArgs e)
        {
            // Mono's ShowDialog disables every open form before the dialog shows, this card too
            // once a hover has shown it (its handle lives on while hidden): the modal card must
            // stay enabled, or its Close can't be clicked.
            if (Visible && Modal)
                Enabled = true;
        }

        public BusinessCardPane Card
        {
            get
            {
                return businessCard1;
            }
        }

        /// <summary>
        /// Public wrapper that forwards to the protected base method.
        /// </summary>
        public void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        #region IOfficeForm Implementation 

        /// <summary>
        /// Explicit interface events forward to the Form's own events, so interface subscribers get
        /// the standard form notifications.
        /// </summary>
        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Shown
        {
            add { this.Shown += value; }
            remove { this.Shown -= value; }
        }

        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        event FormClosedEventHandler Prirevia.Office.Framework.UI.Forms.IOfficeForm.FormClosed
        {
            add { this.FormClosed += value; }
            remove { this.FormClosed -= value; }
        }

        #endregion

        #region IOfficeUserControl Implementation 

        event EventHandler Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.VisibleChanged
        {
            add { this.VisibleChanged += value; }
            remove { this.VisibleChanged -= value; }
        }

        bool Prirevia.Office.Framework.UI.Forms.IOfficeUserControl.Visible
        {
            get { return this.Visible; }
        }

        #endregion

        public void SetPreferences(PreferencesManager pm)
        {
            pm.SetBackColor(PreferencesManager.ColorSelector.BackColor_PopupWindow, this);
            pm.SetBackColor(PreferencesManager.ColorSelector.BackColor_PopupWindow, businessCard1);
            pm.SetForeColor(PreferencesManager.ColorSelector.ForeColor_Window, this);
        }

        /// <summary>
        /// Only records the point; the form moves at its next activation, not now.
        /// </summary>
        public void SetLocation(Point newLocation)
        {
            m_location = newLocation;
        }

        private void ResetLocation(Point from)
        {
            this.Location = new Point(from.X, from.Y);
            // Resets the size on each activation, undoing any resize made since the last one.
            this.ClientSize = ResetSize;
        }
    }
}
