using System;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.XPath;

using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.Threading;
using Prirevia.Office.Framework.DataSource.Taldevio.MIME;
using Prirevia.Office.Framework.DataSource.Taldevio.Proxy;
using Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    /// <summary>
    /// Sends SOAP requests and plain HTTP calls to the gateway of one data source. Every request
    /// carries the cookies and credentials stored for the gateway, and every reply's cookies are
    /// stored back. SOAP requests get the bus header of the last reply, or a new one holding the
    /// CAF context.
    /// </summary>
    public class HttpConnection : IHttpConnection
    {
        private C8DataSource m_DataSource;
        private X509Certificate2 m_Certificate;
        private ICredentials m_ProxyCredentials;
        private CookieCollection m_TemporaryCookies;
        private string m_BusHeader = string.Empty;

        /// <summary>
        /// Null unless the registry names both a proxy auto-config script and the PAC tester, so
        /// proxies are then picked per URL by the script.
        /// </summary>
        private static readonly ProxyResolver s_ProxyResolver = CreateProxyResolver();

        /// <summary>
        /// The data source's manager may not be set yet, so nothing here touches it.
        /// </summary>
        public HttpConnection(C8DataSource ds)
        {
            m_DataSource = ds;
        }

        public string Url
        {
            get { return m_DataSource.Gateway; }
        }

        public X509Certificate2 Certificate
        {
            get { return m_Certificate; }
            set { m_Certificate = value; }
        }

        public ICredentials ProxyCredentials
        {
            get { return m_ProxyCredentials; }
            set { m_ProxyCredentials = value; }
        }

        /// <summary>
        /// Cookies of a challenge reply, sent along with the stored ones.
        /// </summary>
        public CookieCollection TemporaryCookies
        {
            get { return m_TemporaryCookies; }
            set { m_TemporaryCookies = value; }
        }

        private SharedCredentialManager CredentialManager
        {
            get { return m_DataSource.DataSourceManager.SharedCredentialManager; }
        }

        private int RequestTimeout
        {
            get { return m_DataSource.DataSourceManager.RequestTimeout; }
        }

        /// <summary>
        /// The portal page that holds "var cafContextId" once the user is signed on.
        /// </summary>
        public string GetCAFContextHTMLPage(string namespaceId)
        {
            string url = Url + "?ui.compid=ps&b_action=xts.run&m=portal/close.xts";
            if (!string.IsNullOrEmpty(namespaceId))
            {
                url += "&CAMNamespace=" + HttpUtility.UrlEncode(namespaceId);
            }
            return SendHTTP(url, "GET", string.Empty);
        }

        public string GetCAFContextHTMLPage()
        {
            return GetCAFContextHTMLPage(string.Empty);
        }

        /// <summary>
        /// Runs on the UI thread when an asynchronous request completes. A failure that a logon
        /// cures issues the request once more, and true tells the caller not to report it.
        /// </summary>
        public bool CheckException(RequestInfo req)
        {
            if (req.Error == null || !req.AllowRetry || !CheckException(req.Error))
            {
                return false;
            }

            req.AllowRetry = false;
            req.Error = null;
            Service.Instance.ThreadPool.IssueRequest(req);
            return true;
        }

        /// <summary>
        /// True when the exception asked for a logon and the logon it asked for succeeded, so the
        /// request may be sent again.
        /// </summary>
        public bool CheckException(Exception ex)
        {
            bool retry = false;
            if (ex is CAMException)
            {
                retry = m_DataSource.CanCallLogon && m_DataSource.ContextLogon(((CAMException)ex).CheckCAFContext);
            }
            else if (ex is CAFException)
            {
                retry = m_DataSource.Logon();
            }
            else if (ex is HTTPAuthenticationException)
            {
                retry = m_DataSource.HTTPLogon(((HTTPAuthenticationException)ex).Cookies);
            }
            else if (ex is ProxyAuthenticationException)
            {
                retry = m_DataSource.ProxyLogon(((ProxyAuthenticationException)ex).AuthenticateHeader);
            }
            else if (ex is HttpForbiddenException)
            {
                retry = m_DataSource.CertificateSelect();
            }
            else if (ex is FBACAuthenticationException)
            {
                retry = m_DataSource.FBACAuthenticate();
            }

            // The old header belongs to the session that failed.
            if (retry)
            {
                m_BusHeader = string.Empty;
            }
            return retry;
        }

        public ISOAPResponse SendWithRetry(ISOAPRequest request)
        {
            return SendWithRetry(request, false);
        }

        /// <summary>
        /// Allows one retry, after a failure that CheckException cured.
        /// </summary>
        public ISOAPResponse SendWithRetry(ISOAPRequest request, bool CacheResult)
        {
            bool canRetry = true;
            while (true)
            {
                try
                {
                    return Send(request, CacheResult);
                }
                catch (Exception ex)
                {
                    if (!canRetry || !CheckException(ex))
                    {
                        throw;
                    }
                    canRetry = false;
                }
            }
        }

        public ISOAPResponse Send(ISOAPRequest request)
        {
            return Send(request, false);
        }

        /// <summary>
        /// A multipart reply is split into its XML part and its gzip attachment; any other reply
        /// is the SOAP envelope itself.
        /// </summary>
        private ISOAPResponse Send(ISOAPRequest request, bool cacheResult)
        {
            return OnDefaultScheduler(() =>
            {
                byte[] body = Encoding.UTF8.GetBytes(AddBusHeader(request.SoapRequest));
                using (HttpWebResponse response = GetResponse(Url, "POST", "text/xml; charset=utf-8", GetSOAPAction(request.ServiceType), body, RequestTimeout, RequestCacheLevel.BypassCache))
                {
                    // A logon form instead of a SOAP reply means forms-based authentication.
                    if (m_DataSource.DataSourceManager.CheckFBAC && response.ContentType.StartsWith("text/html"))
                    {
                        throw new FBACAuthenticationException(m_DataSource);
                    }

                    ISOAPResponse result;
                    if (MIMEAttachmentParser.IsContentTypeEncoded(response.ContentType))
                    {
                        result = new MIMEResponseParser(cacheResult).Parse(response);
                    }
                    else
                    {
                        using (Stream stream = response.GetResponseStream())
                        {
                            result = new SOAPResponse(new XPathDocument(stream), null);
                        }
                    }

                    if (result.ConversationResponse != null)
                    {
                        BiBusHeaderParser header = new BiBusHeaderParser(result.ConversationResponse.CreateNavigator(), m_DataSource.VersionNumber);
                        m_BusHeader = header.BusHeader;
                        m_DataSource.CanCallLogon = header.CanCallLogon;
                        if (header.WebContentRoot != string.Empty)
                        {
                            m_DataSource.WebContentRoot = header.WebContentRoot;
                        }
                    }
                    return result;
                }
            });
        }

        /// <summary>
        /// The request's service is named in the SOAPAction header by its schema namespace.
        /// </summary>
        private static string GetSOAPAction(ServiceTypes service)
        {
            switch (service)
            {
                case ServiceTypes.Report:
                    return "http://developer.prirevia.com/schemas/reportService/1";
                case ServiceTypes.NAV:
                    return "http://developer.prirevia.com/schemas/cps/navigation/1/";
                default:
                    return "http://developer.prirevia.com/schemas/contentManagerService/1";
            }
        }

        private string AddBusHeader(string soapRequest)
        {
            string busHeader = m_BusHeader;
            if (busHeader == string.Empty)
            {
                busHeader = new BiBusHeader(CredentialManager.GetCAFContext(Url)).GetXmlString();
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(soapRequest);
            XmlNode header = doc.SelectSingleNode("/soapenv:Envelope/soapenv:Header", C8SOAPUtilities.GetNamespaceManager(doc.NameTable));
            XmlDocument busHeaderDoc = new XmlDocument();
            busHeaderDoc.LoadXml(busHeader);
            header.AppendChild(doc.ImportNode(busHeaderDoc.DocumentElement, true));
            return doc.OuterXml;
        }

        public string SendHTTP(string sMethod, string sData)
        {
            return SendHTTP(Url, sMethod, sData);
        }

        public string SendHTTP(string url, string sMethod, string sData)
        {
            return SendHTTP(url, sMethod, sData, RequestTimeout);
        }

        /// <summary>
        /// Data is sent as a form body; a GET sends none.
        /// </summary>
        public string SendHTTP(string url, string sMethod, string sData, int timeout)
        {
            return OnDefaultScheduler(() =>
            {
                byte[] body = sMethod == "GET" ? null : Encoding.UTF8.GetBytes(sData);
                using (HttpWebResponse response = GetResponse(url, sMethod, "application/x-www-form-urlencoded", null, body, timeout, RequestCacheLevel.BypassCache))
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            });
        }

        public void SetCredentials(HttpWebRequest request)
        {
            ApplyCredentials(request);
        }

        /// <summary>
        /// Stored cookies are sent for the request's host whatever domain they were stored with.
        /// Returns the auto-config proxy chosen for the request, or null.
        /// </summary>
        private string ApplyCredentials(HttpWebRequest request)
        {
            ICredentialCollection info = CredentialManager.RetrieveSSOInfo(Url);
            request.Credentials = info.Credentials;
            request.PreAuthenticate = true;

            if (request.CookieContainer == null)
            {
                request.CookieContainer = new CookieContainer();
            }
            foreach (CookieCollection cookies in new CookieCollection[] { info.Cookies, m_TemporaryCookies })
            {
                if (cookies == null)
                {
                    continue;
                }
                foreach (Cookie c in cookies)
                {
                    request.CookieContainer.Add(new Cookie(c.Name, c.Value, "/", request.RequestUri.Host));
                }
            }

            if (m_Certificate != null)
            {
                request.ClientCertificates.Add(m_Certificate);
            }

            string proxy = null;
            if (s_ProxyResolver != null)
            {
                proxy = s_ProxyResolver.GetProxyURL(request.RequestUri.ToString());
                request.Proxy = string.Compare(proxy, "DIRECT", true) == 0 ? null : new WebProxy(proxy);
            }
            if (m_ProxyCredentials != null && request.Proxy != null)
            {
                request.Proxy.Credentials = m_ProxyCredentials;
            }
            return proxy;
        }

        /// <summary>
        /// Runs call on this thread as a task of the default scheduler. Under Mono a socket goes on
        /// with a send or receive through ContinueWith on the current task scheduler; on Office's UI
        /// thread, in a callback of the async pool (a task of the UI's scheduler) and blocked in the
        /// request, that continuation would never run.
        /// </summary>
        private static T OnDefaultScheduler<T>(Func<T> call)
        {
            System.Threading.Tasks.Task<T> task = new System.Threading.Tasks.Task<T>(call);
            task.RunSynchronously(System.Threading.Tasks.TaskScheduler.Default);
            return task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// An error status becomes the exception that names the logon it needs; a SOAP fault
        /// becomes the exception it describes. A proxy that cannot be reached is suspended and the
        /// request goes out again through the next one.
        /// </summary>
        private HttpWebResponse GetResponse(string url, string method, string contentType, string soapAction, byte[] body, int timeout, RequestCacheLevel cacheLevel)
        {
            while (true)
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Timeout = timeout;
                request.CachePolicy = new RequestCachePolicy(cacheLevel);
                if (soapAction != null)
                {
                    request.Headers.Add("SOAPAction", soapAction);
                }
                string proxy = ApplyCredentials(request);

                try
                {
                    if (body != null)
                    {
                        request.ContentType = contentType;
                        request.ContentLength = body.Length;
                        using (Stream stream = request.GetRequestStream())
                        {
                            stream.Write(body, 0, body.Length);
                        }
                    }

                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    SaveResponse(response);
                    return response;
                }
                catch (WebException ex)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    if (response == null)
                    {
                        if (proxy != null && (ex.Status == WebExceptionStatus.ConnectFailure || ex.Status == WebExceptionStatus.ProxyNameResolutionFailure))
                        {
                            ProxySuspendList.AddProxy(proxy);
                            continue;
                        }
                        throw;
                    }

                    SaveResponse(response);
                    CheckStatusCode(response);
                    if (soapAction != null)
                    {
                        Exception soapError = C8SOAPUtilities.ParseError(m_DataSource, response.GetResponseStream());
                        if (soapError != null)
                        {
                            throw soapError;
                        }
                    }
                    throw;
                }
            }
        }

        public Stream GetResource(string url)
        {
            return GetResource(url, RequestCacheLevel.Default);
        }

        /// <summary>
        /// A relative url is taken under the gateway. The body is read whole, so the reply is
        /// closed before the stream is returned.
        /// </summary>
        public Stream GetResource(string url, RequestCacheLevel cacheLevel)
        {
            return OnDefaultScheduler(() =>
            {
                string absolute = new Uri(new Uri(Url), url).ToString();
                using (HttpWebResponse response = GetResponse(absolute, "GET", null, null, null, RequestTimeout, cacheLevel))
                using (Stream stream = response.GetResponseStream())
                {
                    MemoryStream result = new MemoryStream();
                    stream.CopyTo(result);
                    result.Position = 0;
                    return result;
                }
            });
        }

        /// <summary>
        /// Empty when no cookie of that name is stored for the gateway.
        /// </summary>
        public string GetCookieValue(string name)
        {
            Cookie c = CredentialManager.RetrieveSSOInfo(Url).Cookies[name];
            return c != null ? c.Value : string.Empty;
        }

        /// <summary>
        /// Ends the server session. A server that cannot be reached leaves nothing to end, so the
        /// failure is only logged.
        /// </summary>
        public void LogOff()
        {
            try
            {
                Send(new SOAPLogoff());
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
        }

        /// <summary>
        /// Throws for the statuses that ask for a logon; other statuses return.
        /// </summary>
        public void CheckStatusCode(HttpWebResponse wr)
        {
            switch (wr.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                    throw new HTTPAuthenticationException(m_DataSource, wr);
                case HttpStatusCode.ProxyAuthenticationRequired:
                    throw new ProxyAuthenticationException(m_DataSource, wr);
                case HttpStatusCode.Forbidden:
                    throw new HttpForbiddenException(m_DataSource);
            }
        }

        /// <summary>
        /// Stores the cookies the reply set, so later requests and other processes send them.
        /// </summary>
        public void SaveResponse(HttpWebResponse response)
        {
            CredentialManager.StoreSSOInfo(Url, null, response.Cookies, null);
        }

        private static ProxyResolver CreateProxyResolver()
        {
            AutoProxyFeatureSettings settings = new AutoProxyFeatureSettings();
            if (!settings.UseFeature)
            {
                return null;
            }

            string pacPath = Path.Combine(Path.GetTempPath(), "proxy.pac");
            File.WriteAllBytes(pacPath, new PACRetriever(settings.AutoConfigureURL).GetBytes());
            return new ProxyResolver(settings.PACTesterPath, pacPath);
        }
    }
}
