using System;
using System.Drawing;
using System.Windows.Forms;

using Prirevia.DALBENOR.Engine.AtomFeed;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.CommonUI.BusinessCard
{
    /// <summary>
    /// A business card: the title, owner, contact, last change and description of a report or
    /// report part from the server's Atom feed, with its thumbnail on the left (120 pixels wide)
    /// and a close button in a 30 pixel strip at the bottom.
    /// </summary>
    public class BusinessCardPane : UserControl
    {
        internal const int THUMBNAIL_WIDTH = 120;

        private PictureBox picThumbnail;
        private Label lblTitle;
        private Label lblDetails;
        private Label lblDescription;
        public Button bnClose;
        private bool m_Embedded = true;

        public BusinessCardPane()
        {
            InitializeComponent();
            bnClose.Text = Resource.getMessage("MSG_BUSINESSCARD_CLOSE");
        }

        public BusinessCardPane(Color backColor)
            : this()
        {
            BackColor = backColor;
        }

        public string CardTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// True when the card sits inside another control (a wizard step) rather than in its own
        /// window.
        /// </summary>
        public bool Embedded
        {
            get { return m_Embedded; }
            set { m_Embedded = value; }
        }

        /// <summary>
        /// Drops the thumbnail; the text moves to the left edge.
        /// </summary>
        public void RemoveThumbnail()
        {
            picThumbnail.Visible = false;
            foreach (Control c in new Control[] { lblTitle, lblDetails, lblDescription })
            {
                c.Left -= THUMBNAIL_WIDTH;
            }
        }

        /// <summary>
        /// Fills the card from the feed: from the named part when the feed has it, else from the
        /// report itself.
        /// </summary>
        public void SetCard(AtomFeed feed, string partName)
        {
            if (partName != null && feed.Parts.ContainsKey(partName))
            {
                AtomFeed.ReportPart part = feed.Parts[partName];
                SetText(part.Title, part.Owner, part.Contact, part.Updated, part.Description);
            }
            else
            {
                SetText(feed.Title, feed.Owner, feed.Contact, feed.Updated, feed.Description);
            }
            SetImage(feed, partName, true);
        }

        private void SetText(string title, string owner, string contact, string updated, string description)
        {
            lblTitle.Text = title;
            lblDetails.Text = String.Format("{0}: {1}\n{2}: {3}\n{4}: {5}",
                Resource.getMessage("MSG_BUSINESSCARD_OWNER"), owner,
                Resource.getMessage("MSG_BUSINESSCARD_CONTACT"), contact,
                Resource.getMessage("MSG_BUSINESSCARD_MODIFIED"), updated);
            lblDescription.Text = description;
        }

        /// <summary>
        /// Shows the thumbnail of the part (or of the report when partName is null). While it is
        /// not downloaded yet, loading shows the hourglass instead of an empty picture.
        /// </summary>
        public void SetImage(AtomFeed feed, string partName, bool loading)
        {
            Bitmap image = null;
            if (partName == null)
            {
                image = feed.ThumbnailBitmap;
            }
            else if (feed.Parts.ContainsKey(partName))
            {
                image = feed.Parts[partName].ThumbnailBitmap;
            }
            if (image == null && loading)
            {
                picThumbnail.Image = Resource.getImage("BMP_PROGRESS_HOURGLASS");
                picThumbnail.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            else
            {
                picThumbnail.Image = image;
                picThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }

        private void InitializeComponent()
        {
            this.picThumbnail = new PictureBox();
            this.lblTitle = new Label();
            this.lblDetails = new Label();
            this.lblDescription = new Label();
            this.bnClose = new Button();
            this.SuspendLayout();
            // 
            // picThumbnail
            // 
            this.picThumbnail.Location = new Point(5, 5);
            this.picThumbnail.Name = "picThumbnail";
            this.picThumbnail.Size = new Size(THUMBNAIL_WIDTH - 10, 110);
            this.picThumbnail.SizeMode = PictureBoxSizeMode.Zoom;
            this.picThumbnail.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblTitle.Location = new Point(THUMBNAIL_WIDTH + 5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(270, 16);
            // 
            // lblDetails
            // 
            this.lblDetails.Location = new Point(THUMBNAIL_WIDTH + 5, 24);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(270, 42);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.Location = new Point(THUMBNAIL_WIDTH + 5, 68);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(270, 50);
            // 
            // bnClose
            // 
            this.bnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bnClose.Location = new Point(320, 124);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new Size(70, 22);
            this.bnClose.TabIndex = 0;
            this.bnClose.Visible = false;
            this.bnClose.Click += new EventHandler(this.bnClose_Click);
            // 
            // BusinessCardPane
            // 
            this.Controls.Add(this.picThumbnail);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.bnClose);
            this.Name = "BusinessCardPane";
            this.Size = new Size(400, 150);
            this.ResumeLayout(false);
        }
    }
}
