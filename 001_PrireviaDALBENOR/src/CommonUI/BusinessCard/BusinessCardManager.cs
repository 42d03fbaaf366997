/*
 * Shows and positions a card window for an Atom feed report, or for one named part of it, next to
 * a screen rectangle and a pointer point. Show first fills the card through InitWindow. InitWindow
 * records the current report and part and may ask the feed manager for a missing thumbnail, whose
 * callback applies the image only while the same card is still current. The constructor fixes the
 * two placement flags so that only the mouse-offset placement path runs. A modal card blocks in
 * ShowDialog with its close button visible; a non-modal card shows once until Hide clears the
 * showing flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.AtomFeed;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.DALBENOR.CommonUI.BusinessCard
{
    class BusinessCardManager 
    {
        /// <summary>
        /// Together with m_horizontalOffset this selects one of four placement methods in Show; the
        /// constructor sets it to true.
        /// </summary>
        private bool m_mouseOffset;
        private int m_modalHeight;
        private int m_nonModalHeight;
        public BusinessCardWindow Window
        {
            get { return m_businessCardWindow; }
            set { m_businessCardWindow = value; }
        }
        public bool Modal
        {
            get { return m_modal; }
            set { m_modal = value; }
        }
        protected string ReportPart
        {
            get { return m_reportPart; }
            set { m_reportPart = value; }
        }
        protected AtomFeed Report
        {
            get { return m_report; }
            set { m_report = value; }
        }

        /// <summary>
        /// The default constructor enables thumbnails.
        /// </summary>
        public BusinessCardManager()
            : this(true)
        {
        }

        /// <summary>
        /// The field initializer is overridden because every construction path runs the second
        /// constructor, which sets this to false.
        /// </summary>
        bool m_horizontalOffset = true;
        BusinessCardWindow m_businessCardWindow;
        public BusinessCardManager(bool thumbnailsEnabled)
        {
            m_horizontalOffset = false;
            m_mouseOffset = true;
            Window = new BusinessCardWindow(thumbnailsEnabled);
            m_modalHeight = Window.Size.Height;
            // The non-modal height is the modal height less 30 pixels, the same amount Show trims
            // from ResetSize when the close button is hidden; for example, 300 gives 270.
            m_nonModalHeight = m_modalHeight - 30;
        }
        /// <summary>
        /// Guards the non-modal Show so that a second call while the card is visible returns at
        /// once; Hide resets it.
        /// </summary>
        bool m_showing = false;
        bool m_modal = false;
        string m_reportPart = null;
        AtomFeed m_report = null;
        public void Show(AtomFeed report, Rectangle location, Point point)
        {
            Show(report, null, location, point);
        }
        /// <summary>
        /// A null partName means the card describes the whole report.
        /// </summary>
        public void Show(AtomFeed report, string partName, Rectangle location, Point point)
        {
            InitWindow(report, partName);
            Show(location, point);
        }
        /// <summary>
        /// Hide only acts on a shown non-modal card, because a modal Show leaves m_showing false.
        /// </summary>
        public void Hide()
        {
            if (m_showing) {
                Window.Hide();
                m_showing = false;
            }
        }
        /// <summary>
        /// Returns false for a null URL or when no data source is found for it; otherwise the
        /// version check decides.
        /// </summary>
        public static bool DataSourceSupportsBusinessCards(string url)
        {
            if (url == null) {
                return false;
            }
            IDataSource ds = Service.Instance.CommManager.GetDatasource(null, url);
            if (ds == null) {
                return false;
            }
            return DataSourceSupportsBusinessCards(ds);
        }
        public static bool DataSourceSupportsBusinessCards(IDataSource dataSource)
        {
            if (dataSource == null) {
                return false;
            }
            return IsColoradoOrLater(dataSource);
        }
        /// <summary>
        /// Any exception from the version comparison counts as not supported.
        /// </summary>
        private static bool IsColoradoOrLater(IDataSource dataSource)
        {
            try {
                return dataSource.IsVersionGreaterEqual("10.0");
            }
            catch {
                return false;
            }
        }
        /// <summary>
        /// Report and ReportPart are stored before the thumbnail request, so the thumbnail callback
        /// compares against the card now being shown.
        /// </summary>
        private void InitWindow(AtomFeed report, string partName)
        {
            Report = report;
            ReportPart = partName;
            Window.Card.SetCard(report, partName);
            RequestThumbnail(report, partName);
            if (partName == null)
            {
                Window.Card.CardTitle = report.Title;
            }
            else
            {
                // This indexes Parts directly; the tree view checks ContainsKey before it passes a
                // part name to Show.
                AtomFeed.ReportPart part = report.Parts[partName];
                Window.Card.CardTitle = part.Title;
            }
        }
        /// <summary>
        /// A fetch is requested only when no bitmap is loaded yet and a non-empty thumbnail
        /// reference exists; an unknown part name requests nothing.
        /// </summary>
        private void RequestThumbnail(AtomFeed report, string partName)
        {
            if (partName == null) {
                if (report.ThumbnailBitmap == null && !String.IsNullOrEmpty(report.Thumbnail)) {
                    AtomFeedManager.GetAtomFeedManager().GetAtomFeedThumbnail(report, partName, new AtomFeedManager.AtomFeedCallback(AtomFeedThumbnailCallback));
                }
            }
            else if (report.Parts.ContainsKey(partName)) 
            {
                AtomFeed.ReportPart part = report.Parts[partName];
                if (part.ThumbnailBitmap == null && !String.IsNullOrEmpty(part.Thumbnail)) {
                    AtomFeedManager.GetAtomFeedManager().GetAtomFeedThumbnail(report, partName, new AtomFeedManager.AtomFeedCallback(AtomFeedThumbnailCallback));
                }
            }
        }
        /// <summary>
        /// The callback treats the context as the part name. A part image is applied only if this
        /// manager still shows that same feed and part, so an image arriving late for an earlier
        /// card is dropped. A null context applies the whole-report image.
        /// </summary>
        private void AtomFeedThumbnailCallback(object context, AtomFeed feed)
        {
            string partName = context as string;
            if (partName != null)
            {
                AtomFeed.ReportPart part = feed.Parts[partName];
                if (ReportPart == partName && Report == feed)
                {
                    Window.Card.SetImage(feed, partName, false);
                }
            }
            else
            {
                Window.Card.SetImage(feed, partName, false);
            }
        }

        /// <summary>
        /// A modal show resets m_showing because ShowDialog blocks until the user closes the
        /// window.
        /// </summary>
        private void Show(Rectangle location, Point point)
        {
            if (!Modal)
            {
                if (!m_showing)
                {
                    m_showing = true;
                }
                else
                {
                    return;
                }
            }
            else
            {
                m_showing = false;                
            }
            if (m_horizontalOffset && m_mouseOffset)
            {
                ShowMouseHorizontal(location, point);
            }
            else if (m_horizontalOffset && !m_mouseOffset)
            {
                ShowNodeHorizontal(location, point);
            }
            else if (!m_horizontalOffset && m_mouseOffset)
            {
                ShowMouseOffset(location, point);
            }
            else 
            {
                ShowNodeOffset(location, point);
            }

            // The title-bar control box appears only on the modal card.
            Window.ControlBox = Modal;
            Window.MinimizeBox = false;
            Window.MaximizeBox = false;
            if (Modal)
            {
                Window.Card.bnClose.Show();
                Window.ResetSize = new Size(Window.ClientSize.Width, Window.ClientSize.Height);
                Window.ShowIcon = false;
                // The form is hidden first because WinForms throws when ShowDialog is called on a
                // form that is already visible.
                Window.Hide();
                Window.ShowDialog();
            }
            else
            {
                Window.Card.bnClose.Hide();
                Window.ResetSize = new Size(Window.ClientSize.Width, Window.ClientSize.Height-30);
                Window.Show();
            }
        }
        private void ShowMouseHorizontal(Rectangle location, Point point)
        {
            // The offset runs from the rectangle's left edge to the pointer, plus 10 pixels; for
            // example, location.X 100 and point.X 150 give 60.
            int horizontalOffset = point.X - location.X + 10;
            ShowHorizontal(location, horizontalOffset);
        }
        private void ShowNodeHorizontal(Rectangle location, Point point)
        {
            int horizontalOffset = Math.Max(location.Width, 80);
            ShowHorizontal(location, horizontalOffset);
        }
        /// <summary>
        /// Centres the window vertically on the rectangle's top and places it xOffset to the right.
        /// If the right edge would pass the virtual screen width, the window flips to 25 pixels
        /// left of the rectangle.
        /// </summary>
        private void ShowHorizontal(Rectangle location, int xOffset)
        {
            int yOffset = -Window.Size.Height / 2;
            Rectangle screen = SystemInformation.VirtualScreen;
            if (location.X + xOffset + Window.Size.Width > screen.Width)
            {
                xOffset = - Window.Size.Width - 25;   
            } 
            Window.SetLocation(new Point(location.X + xOffset, location.Y + yOffset));
        }
        private void ShowMouseOffset(Rectangle location, Point point)
        {
            int horizontalOffset = point.X - location.X + 10;
            ShowOffset(location, horizontalOffset);
        }
        private void ShowNodeOffset(Rectangle location, Point point)
        {
            int horizontalOffset = Math.Max(location.Width, 80);
            ShowOffset(location, horizontalOffset);
        }
        /// <summary>
        /// When the window fits, the passed xOffset is replaced by 4. Otherwise the window flips to
        /// the left and moves up 12 pixels. Vertically it goes 8 pixels below the rectangle, or 10
        /// pixels above it when it would pass the screen height. For example, location (100,200)
        /// with size 150x20, a 300x200 window and a 1920x1080 screen give the point (104,228).
        /// </summary>
        private void ShowOffset(Rectangle location, int xOffset)
        {
            Rectangle screen = SystemInformation.VirtualScreen;

            int extraLeftOffset = 0;
            if (location.X + xOffset + Window.Size.Width > screen.Width)
            {
                xOffset = -Window.Size.Width - 25;
                extraLeftOffset -= 12;
            }
            else
            {
                xOffset = 4;
            }

            int offset = location.Height + 8;
            if (location.Y + offset + Window.Size.Height > screen.Height)
            {
                offset = -Window.Size.Height - 10;    
            }

            Window.SetLocation(new Point(location.X + xOffset, location.Y + offset + extraLeftOffset));
        }
    }
}
