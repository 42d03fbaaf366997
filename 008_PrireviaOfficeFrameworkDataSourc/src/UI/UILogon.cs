/*
 * Implements the interactive logon prompts: a username/password dialog for HTTP and proxy
 * challenges, a browser-based sign-on, and client certificate selection. Each dialog is shown
 * modally through SingleDialog.Instance, owned by the window given at construction. Only the
 * browser path writes to the shared credential manager, storing cookies as the browser reports
 * them and the context id once the dialog closes with OK.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.WinAPI;
using Prirevia.Office.Framework;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;

namespace Prirevia.Office.Framework.DataSource.Taldevio.UI
{
    internal class UILogon : IUILogon
    {
        SharedCredentialManager m_credentialManager;
        IWin32Window m_WindowOwner;
        /// <summary>
        /// Browser size in pixels: the width is 980 in both cases, and the height is 777 for the
        /// large dialog and 285 otherwise.
        /// </summary>
        const int kBrowserHoriz = 980;
        const int kBrowserVert = 777; // Soft-coding to enable legacy dimensions in the future.
        const int kLegacyBrowserVert = 285;

        public UILogon(SharedCredentialManager credentialManager, IntPtr windowOwner)
        {
            m_WindowOwner      = new Win32Window(windowOwner);
            m_credentialManager = credentialManager;
        }

        public Credential DoHttpLogon(string url)
        {
            using (HttpLogon httpLogon = new HttpLogon())
            {
                // The title shows only the host of the URL; a URL that Uri cannot parse throws
                // UriFormatException before any dialog appears.
                httpLogon.Text = Resource.getMessage("MSG_LOGON_CONNECT", new object[] { new Uri(url).Host });
                DialogResult result = Prirevia.Office.Framework.SingleDialog.Instance.ShowDialog(httpLogon, m_WindowOwner);
                // The typed values are read before the using block disposes the dialog; any result
                // other than OK returns null.
                if (DialogResult.OK == result)
                    return new Credential(httpLogon.txtUsername.Text, httpLogon.txtPassword.Text);
            }

            return null;
        }

        public bool BrowserLogon(string connectURL, CookieCollection cookies, bool largeLogonDialog)
        {
            Size browserSize = largeLogonDialog ? new Size(kBrowserHoriz, kBrowserVert) : new Size(kBrowserHoriz, kLegacyBrowserVert);
            using (BIAuthBrowser browser = GetBrowser(browserSize))
            {
                // Navigate to the logon url
                browser.SetCredentials(connectURL, cookies);
                // The handler is attached before Navigate so that any CookiesParsed raised once
                // navigation starts already reaches it.
                browser.CookiesParsed += BrowserCookiesParsed;
                browser.Navigate(connectURL);
                DialogResult result = Prirevia.Office.Framework.SingleDialog.Instance.ShowDialog(browser, m_WindowOwner);
                if (DialogResult.OK == result)
                {
                    // GetLeftPart(UriPartial.Path) keeps scheme, host, port and path and drops
                    // query and fragment, so the context id is stored under the address without
                    // its query string.
                    string dataSourceUri = (new Uri(connectURL)).GetLeftPart(UriPartial.Path);                    
                    m_credentialManager.StoreSSOInfo(dataSourceUri, null, null, browser.CAFContextId);
                    return true;
                }
            }

            return false;
        }

        public Credential DoProxyLogon(string header)
        {
            using (HttpLogon httpLogon = new HttpLogon())
            {
                // Same username/password dialog as DoHttpLogon, but keeping the dialog's own
                // title.
                DialogResult result = Prirevia.Office.Framework.SingleDialog.Instance.ShowDialog(httpLogon, m_WindowOwner);
                if (DialogResult.OK == result)
                    return new Credential(httpLogon.txtUsername.Text, httpLogon.txtPassword.Text);
            }

            return null;
        }

        public X509Certificate2 DoCertificateSelect(string url)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.OpenExistingOnly);
                // With validOnly set to true, only certificates that are currently valid and carry
                // the application policy named by that OID are offered.
                X509Certificate2Collection col = store.Certificates.Find(X509FindType.FindByApplicationPolicy, "1.3.6.1.5.5.7.3.2", true);
                string title = Resource.getMessage("MSG_CERTIFICATE_SELECT_TITLE", new object[] { url });
                string message = Resource.getMessage("MSG_CERTIFICATE_SELECT", new object[] { url });
                X509Certificate2Collection selected = X509Certificate2UI.SelectFromCollection(col, title, message, X509SelectionFlag.SingleSelection, m_WindowOwner.Handle);
                // With SingleSelection the user picks one certificate or none; cancelling gives an
                // empty collection and the method falls through to null.
                if (1 == selected.Count)
                {
                    return selected[0];
                }
            }
            catch (Exception)
            {
                // No valid certificates in the store
            }
            finally
            {
                // The store is closed on every path, including when opening or searching throws;
                // every exception above is swallowed and ends in null.
                store.Close();
            }

            return null;
        }

        #region Privates

        private BIAuthBrowser GetBrowser(System.Drawing.Size browserSize)
        {
            return new BIAuthBrowser()
            {
                BrowserSize = browserSize,
                Text = Resource.getMessage("MSG_ABOUT_NAME")
            };
        }

        private void BrowserCookiesParsed(object sender, CookiesParsedEventArgs e)
        {
            // Cookies are stored under the data source URL carried in the event, with null passed
            // for the parts this event does not supply.
            m_credentialManager.StoreSSOInfo(e.DataSourceURL, null, e.Cookies, null);
        }

        #endregion
    }
}
