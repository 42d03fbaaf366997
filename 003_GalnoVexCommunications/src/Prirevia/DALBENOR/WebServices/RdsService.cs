/*
 * Wraps the generated RDS SOAP client. Each request gets the current culture as Accept-Language
 * and the data source's credentials, and any CAM element is dropped from biBusHeaderValue. After
 * each response, or the error response of a failed call, the gateway cookies go to the shared
 * credential manager, and successful responses are also passed to SaveResponse.
 */
using System;
using System.Net;
using System.Xml;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using GalnoVex.Communications.rdsv821;

namespace Prirevia.DALBENOR.WebServices
{
    public class RdsService : RDS
    {
        private C8DataSource m_DataSource;
        /// <summary>
        /// Captured once per process and sent unchanged, unlike the lower-cased locale the CCS
        /// proxy uses.
        /// </summary>
        private static string m_locale = System.Globalization.CultureInfo.CurrentCulture.Name;

        public RdsService(C8DataSource ds)
        {
            m_DataSource = ds;
            Url = m_DataSource.Gateway;
            PreAuthenticate = true;
            Credentials = new CredentialCache();
            this.CookieContainer = new CookieContainer();
            // Copied from the CommManager at construction, so a later change to RequestTimeout
            // does not reach proxies already built, including pooled ones.
            this.Timeout = Service.Instance.CommManager.RequestTimeout;
            Log.LogInformation("COC time out set to " + Timeout);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            request.Headers.Add("Accept-Language", m_locale);
            m_DataSource.SetCredentials(request);
            // Runs every time a request is built, so a CAM element placed on biBusHeaderValue is
            // stripped again before each call.
            RemoveCamPassport();
            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            try
            {
                WebResponse response = base.GetWebResponse(request);
                CookieCollection cc = null;
                // If CookieContainer has been set to null, StoreSSOInfo receives null instead of a
                // cookie collection.
                if (this.CookieContainer != null)
                {
                    cc = this.CookieContainer.GetCookies(new Uri(m_DataSource.Gateway));
                }

                m_DataSource.DataSourceManager.SharedCredentialManager.StoreSSOInfo(m_DataSource.Gateway, null, cc, null);
                
                IHttpConnection http = m_DataSource.GetInterface<IHttpConnection>();

                //Save any cookies associated with authentication.
                http.SaveResponse(response as HttpWebResponse);

                return response;

            }
            catch (WebException we)
            {

                // Same error path as the CCS proxy: cookies from Set-Cookie are stored,
                // CheckStatusCode inspects the status, then the WebException is rethrown.
                HttpWebResponse hwr = we.Response as HttpWebResponse;
                if (hwr != null)
                {
                    if (hwr.Headers != null)
                    {
                        string setCookie = hwr.Headers["Set-Cookie"];
                        if (setCookie != null)
                        {
                            CookieContainer cc = new CookieContainer();
                            Uri gwUri = new Uri(m_DataSource.Gateway);
                            cc.SetCookies(gwUri, setCookie);

                            CookieCollection cookies = cc.GetCookies(gwUri);

                            m_DataSource.DataSourceManager.SharedCredentialManager.StoreSSOInfo(m_DataSource.Gateway, null, cookies, null);
                        }

                    }
                    IHttpConnection http = m_DataSource.GetInterface<IHttpConnection>();
                    http.CheckStatusCode(hwr);
                }
                throw we;
            }
        }

        /// <summary>
        /// Removes only the first element whose LocalName is exactly "CAM" (case-sensitive). The
        /// remaining elements are copied in order into an array one shorter, so [A, CAM, B] becomes
        /// [A, B]. A null header or null Any array leaves everything unchanged.
        /// </summary>
        private void RemoveCamPassport()
        {
            if (biBusHeaderValue != null && biBusHeaderValue.Any != null)
            {
                for (int i = 0; i < biBusHeaderValue.Any.Length; ++i)
                {
                    if (biBusHeaderValue.Any[i].LocalName.Equals("CAM"))
                    {
                        XmlElement[] newHeaders = new XmlElement[biBusHeaderValue.Any.Length - 1];
                        int j = 0;
                        int k = 0;
                        for (; j < biBusHeaderValue.Any.Length; j++)
                        {
                            if (j != i)
                            {
                                newHeaders[k++] = biBusHeaderValue.Any[j];
                            }
                        }
                        biBusHeaderValue.Any = newHeaders;
                        break;
                    }
                }
            }
        }
    }
}
