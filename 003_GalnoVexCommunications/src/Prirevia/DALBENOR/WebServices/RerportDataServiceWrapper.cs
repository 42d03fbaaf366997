using System;
using System.Net;
using System.Xml;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using GalnoVex.Communications.rdsv85;

namespace Prirevia.DALBENOR.WebServices
{
    /// <summary>
    /// The report data service proxy for servers of API version 2 and later, set up like
    /// RdsService: gateway URL, the data source's credentials and cookies, the shared timeout.
    /// </summary>
    public class RerportDataServiceWrapper : ReportDataService
    {
        private C8DataSource m_DataSource;
        private static string m_locale = System.Globalization.CultureInfo.CurrentCulture.Name;

        public RerportDataServiceWrapper(C8DataSource ds)
        {
            m_DataSource = ds;
            Url = m_DataSource.Gateway;
            PreAuthenticate = true;
            Credentials = new CredentialCache();
            this.CookieContainer = new CookieContainer();
            this.Timeout = Service.Instance.CommManager.RequestTimeout;
        }

        public GetOutputResponse RetrieveReportInfo(GetReportInfoRequest req)
        {
            return getReportInfo(req);
        }

        public GetOutputResponse RetrieveReportData(GetReportDataRequest req)
        {
            return getReportData(req);
        }

        public GetPromptAnswersResponse retrievePromptAnswers(GetPromptAnswersRequest req)
        {
            return getPromptAnswers(req);
        }

        public GetPromptPageResponse retrievePromptPage(GetPromptPageRequest req)
        {
            return getPromptPage(req);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            request.Headers.Add("Accept-Language", m_locale);
            m_DataSource.SetCredentials(request);
            // As in RdsService, a CAM passport left in the header by an earlier response is not
            // sent again; the credentials come from SetCredentials.
            if (biBusHeaderValue != null && biBusHeaderValue.Any != null)
            {
                biBusHeaderValue.Any = Array.FindAll(biBusHeaderValue.Any, e => e.LocalName != "CAM");
            }
            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            try
            {
                WebResponse response = base.GetWebResponse(request);
                CookieCollection cc = null;
                if (this.CookieContainer != null)
                {
                    cc = this.CookieContainer.GetCookies(new Uri(m_DataSource.Gateway));
                }
                m_DataSource.DataSourceManager.SharedCredentialManager.StoreSSOInfo(m_DataSource.Gateway, null, cc, null);
                m_DataSource.GetInterface<IHttpConnection>().SaveResponse(response as HttpWebResponse);
                return response;
            }
            catch (WebException we)
            {
                HttpWebResponse hwr = we.Response as HttpWebResponse;
                if (hwr != null)
                {
                    // Cookies set on an error response are kept as sign-on information before the
                    // status is checked, as RdsService does.
                    string setCookie = hwr.Headers == null ? null : hwr.Headers["Set-Cookie"];
                    if (setCookie != null)
                    {
                        CookieContainer cc = new CookieContainer();
                        Uri gwUri = new Uri(m_DataSource.Gateway);
                        cc.SetCookies(gwUri, setCookie);
                        m_DataSource.DataSourceManager.SharedCredentialManager.StoreSSOInfo(m_DataSource.Gateway, null, cc.GetCookies(gwUri), null);
                    }
                    m_DataSource.GetInterface<IHttpConnection>().CheckStatusCode(hwr);
                }
                throw;
            }
        }
    }
}
