using System;
using System.Drawing;
using System.Windows.Forms;

using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.Office.Framework.Plugins;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// The plug-in's page in the preferences dialog: whether business cards are shown for server
    /// content, and whether they carry thumbnails.
    /// </summary>
    public class OptionPane : AOptionPane
    {
        private CheckBox ckShowBusinessCards;
        private CheckBox ckShowThumbnails;

        public OptionPane()
        {
            InitializeComponent();
            // Captions are set after InitializeComponent because the check boxes are created
            // there.
            ckShowBusinessCards.Text = Resource.getMessage("MSG_OPTIONS_SHOW_BUSINESS_CARDS");
            ckShowThumbnails.Text = Resource.getMessage("MSG_OPTIONS_SHOW_THUMBNAILS");
            // Loads the stored settings so the pane opens showing them.
            OnReset();
        }

        /// <summary>
        /// Shows the stored values again.
        /// </summary>
        public override void OnReset()
        {
            // Both settings default to true when nothing is stored.
            ckShowBusinessCards.Checked = ConfigHelper.ConfigBoolCachedLookup("ShowBusinessCards", true);
            ckShowThumbnails.Checked = ConfigHelper.ConfigBoolCachedLookup("ShowThumbnails", true);
            // Needed as well as the CheckedChanged handler: if the stored value is false, Checked
            // does not change, no event fires, and Enabled would not follow.
            ckShowThumbnails.Enabled = ckShowBusinessCards.Checked;
        }

        /// <summary>
        /// Stores the values; the cached lookups return them at once.
        /// </summary>
        public override void OnClose()
        {
            // The thumbnail choice is stored even while its box is disabled, so it is kept for
            // when business cards are turned back on.
            ConfigHelper.ConfigSet("ShowBusinessCards", ckShowBusinessCards.Checked, true, true);
            ConfigHelper.ConfigSet("ShowThumbnails", ckShowThumbnails.Checked, true, true);
        }

        private void ckShowBusinessCards_CheckedChanged(object sender, EventArgs e)
        {
            // Thumbnails only make sense with business cards, so their box is usable only while
            // cards are shown.
            ckShowThumbnails.Enabled = ckShowBusinessCards.Checked;
        }

        private void InitializeComponent()
        {
            this.ckShowBusinessCards = new CheckBox();
            this.ckShowThumbnails = new CheckBox();
            this.SuspendLayout();
            // 
            // ckShowBusinessCards
            // 
            this.ckShowBusinessCards.AutoSize = true;
            this.ckShowBusinessCards.Location = new Point(8, 8);
            this.ckShowBusinessCards.Name = "ckShowBusinessCards";
            this.ckShowBusinessCards.TabIndex = 0;
            this.ckShowBusinessCards.CheckedChanged += new EventHandler(this.ckShowBusinessCards_CheckedChanged);
            // 
            // ckShowThumbnails
            // 
            this.ckShowThumbnails.AutoSize = true;
            this.ckShowThumbnails.Location = new Point(24, 32);
            this.ckShowThumbnails.Name = "ckShowThumbnails";
            this.ckShowThumbnails.TabIndex = 1;
            // 
            // OptionPane
            // 
            this.Controls.Add(this.ckShowBusinessCards);
            this.Controls.Add(this.ckShowThumbnails);
            this.Name = "OptionPane";
            this.Size = new Size(300, 64);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
