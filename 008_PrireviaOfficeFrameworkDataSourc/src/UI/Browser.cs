using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.DataSource.Taldevio.UI
{
    /// <summary>
    /// A dialog hosting a web browser for a server's logon pages. The page reaches the form
    /// through window.external, and the cookies it holds are reported after each page load.
    /// </summary>
    public class Browser : Form
    {
        protected WebBrowser m_WebBrowser;
        private string m_DataSourceURL = string.Empty;
        private string m_CookieHeader = string.Empty;

        public event EventHandler<FormClosedEventArgs> BrowserClosed;
        public event EventHandler<CookiesParsedEventArgs> CookiesParsed;

        public Browser()
        {
            m_WebBrowser = new WebBrowser();
            m_WebBrowser.Dock = DockStyle.Fill;
            m_WebBrowser.ObjectForScripting = this;
            m_WebBrowser.DocumentCompleted += WebBrowser_DocumentCompleted;
            Controls.Add(m_WebBrowser);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        public Size BrowserSize
        {
            get { return ClientSize; }
            set { ClientSize = value; }
        }

        /// <summary>
        /// The cookies go with the first request; the data source is the url without its query.
        /// </summary>
        public void SetCredentials(string url, CookieCollection cookies)
        {
            m_DataSourceURL = new Uri(url).GetLeftPart(UriPartial.Path);
            // Null cookies leave the header empty, so Navigate sends no Cookie line.
            m_CookieHeader = cookies != null ? CookieParser.GetCookieHeader(cookies) : string.Empty;
        }

        public void Navigate(string url, string targetFrameName = null)
        {
            // Extra headers must end in CRLF; with no cookies, null is passed so no header is
            // added.
            string headers = m_CookieHeader.Length > 0 ? "Cookie: " + m_CookieHeader + "\r\n" : null;
            m_WebBrowser.Navigate(new Uri(url), targetFrameName, null, headers);
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Nothing is parsed without a subscriber or a non-empty document cookie string.
            if (CookiesParsed == null || m_WebBrowser.Document == null || string.IsNullOrEmpty(m_WebBrowser.Document.Cookie))
            {
                return;
            }

            // document.cookie reads "a=1; b=2".
            CookieCollection cookies = new CookieCollection();
            // SetCredentials must run first: the field starts empty, and an empty string makes
            // this Uri constructor throw.
            Uri uri = new Uri(m_DataSourceURL);
            foreach (string pair in m_WebBrowser.Document.Cookie.Split(';'))
            {
                int i = pair.IndexOf('=');
                // A pair without '=' or with an empty name is skipped.
                if (i > 0)
                {
                    // The split is at the first '=', so "a=b=c" gives name "a" and value "b=c".
                    // Path is always "/" and the domain is the data source's host.
                    cookies.Add(new Cookie(pair.Substring(0, i).Trim(), pair.Substring(i + 1).Trim(), "/", uri.Host));
                }
            }
            CookiesParsed(this, new CookiesParsedEventArgs(m_DataSourceURL, cookies));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Base runs first, so FormClosed subscribers hear of the close before BrowserClosed
            // does.
            base.OnFormClosed(e);
            if (BrowserClosed != null)
            {
                BrowserClosed(this, e);
            }
        }
    }
}
