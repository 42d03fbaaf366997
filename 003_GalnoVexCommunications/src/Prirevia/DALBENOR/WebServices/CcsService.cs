/*
 * Wraps the generated CCS SOAP client so each call carries the data source's credentials and
 * current cookies. Cookies from every response, successful or failed, are handed to the shared
 * credential manager. An AUTH_ERROR result is turned into MissingCredentialsException.
 */
using System;
using System.Net;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using GalnoVex.Communications.CCSv1;

namespace Prirevia.DALBENOR.WebServices
{
    public class CcsService : CCS
    {
        C8DataSource m_DataSource;
        /// <summary>
        /// Read once per process from the current culture; the header gets it lower-cased, so
        /// "en-US" becomes "en-us".
        /// </summary>
        static String m_locale = System.Globalization.CultureInfo.CurrentCulture.Name;

        public CcsService(C8DataSource ds)
        {
            m_DataSource = ds;
            this.Url = m_DataSource.Gateway;
            this.PreAuthenticate = true;
            this.Credentials = new CredentialCache();
            this.CookieContainer = new CookieContainer();

            this.CCSHeaderValue = new GalnoVex.Communications.CCSv1.CCSHeader();
            this.CCSHeaderValue.locale = m_locale.ToLower();
        }

        /// <summary>
        /// Copies the cookies the container holds for this URI into the header's updatedCookies as
        /// one Cookie-header string, so they travel inside the SOAP header.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            m_DataSource.SetCredentials(request);
            string cookieHeader = this.CookieContainer.GetCookieHeader(uri);

            string[] cookies = new string[] { cookieHeader };
            this.CCSHeaderValue.updatedCookies = cookies;

            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            try
            {
                WebResponse response = base.GetWebResponse(request);
                // Cookies are read for the gateway URI rather than the request URI before being
                // stored as SSO info.
                CookieCollection cookies = CookieContainer.GetCookies(new Uri(m_DataSource.Gateway));
                m_DataSource.DataSourceManager.SharedCredentialManager.StoreSSOInfo(m_DataSource.Gateway, null, cookies, null);

                // A response type without a public "result" field (HttpWebResponse has none)
                // gives null here instead of a MissingFieldException.
                GalnoVex.Communications.CCSv1.CCSResults results = response.GetType().GetField("result")?.GetValue(response) as GalnoVex.Communications.CCSv1.CCSResults;

                if (results != null && results.resultCode == ResultCodes.AUTH_ERROR)
                {
                    throw new MissingCredentialsException();
                }

                return response;
            }
            catch (WebException we)
            {
                // On an HTTP failure, Set-Cookie from the error response is parsed against the
                // gateway URI and stored, then CheckStatusCode inspects the status before the
                // caught exception is rethrown.
                HttpWebResponse hwr = we.Response as HttpWebResponse;
                if (hwr != null)
                {
                    if (hwr.Headers != null)
                    {
                        string setCookie = hwr.Headers["Set-Cookie"];
                        if (setCookie != null)
                        {
                            CookieContainer cc = new CookieContainer();
                            cc.SetCookies(new Uri(m_DataSource.Gateway), setCookie);
                            CookieCollection cookies = cc.GetCookies(new Uri(m_DataSource.Gateway));
                            m_DataSource.DataSourceManager.SharedCredentialManager.StoreSSOInfo(m_DataSource.Gateway, null, cookies, null);
                        }
                    }
                    IHttpConnection http = m_DataSource.GetInterface<IHttpConnection>();
                    http.CheckStatusCode(hwr);
                }
                throw we;
            }
        }
    }
}
