/*
 * Connects the add-in to a BI server gateway URL. Connect derives the gateway string, friendly
 * name, HTTP connection and content store, and the logon methods then authenticate through that
 * connection. Each successful logon records its kind in m_CurrentLogonType, which LogOff reads to
 * decide whether the server session must be ended. Most logon paths throw an authentication
 * exception instead of showing UI during automation calls or when the manager forbids UI. Gateway
 * probes treat a page containing a cafContextId as proof of an authenticated session, and the CAF
 * is cached in the shared credential manager, which later calls consult before going to the
 * network. The server version is read once from version.xml, cached, and decides whether the
 * browser logon uses the large screen.
 */
using System;
using System.Net;
using System.Web;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource.Taldevio.UI;
using System.Reflection;
using System.Threading;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class C8DataSource : IDataSource, IComparable
    {
        /// <summary>
        /// Lowest server version for which IsVersionGreaterEqual makes the browser logons ask for
        /// the large logon screen.
        /// </summary>
        const string kLargeLogonVersion = "8.5";
        protected IDataSourceManager m_CommManager;
        protected IHttpConnection m_Http;
        protected C8ContentStore m_ContentStore;
        protected string m_Gateway = string.Empty;
        protected string m_WebContentRoot = string.Empty;
        protected string m_VersionNumber = string.Empty;
        protected string m_FriendlyName = string.Empty;
        /// <summary>
        /// Local half of EnableSSO; the getter also requires the manager's flag.
        /// </summary>
        bool m_EnableSSO = true;
        bool m_CanCallLogon = true;
        /// <summary>
        /// True only while HandleException runs; passed into LogOnEvent's arguments so handlers can
        /// tell a logon raised during exception handling.
        /// </summary>
        bool m_InException = false;
        /// <summary>
        /// Path segment marking a servlet-style gateway; GetDataSourceVersionNumber keeps the URL
        /// up to and including it.
        /// </summary>
        private const string WEBSPHERE_GATEWAY_STR = "ServletGateway/";
        /// <summary>
        /// How the last successful logon was made; LogOff reads it and resets it to Anonymous.
        /// </summary>
        private LogonType m_CurrentLogonType;

        /// <summary>
        /// Leaves connection, content store and manager null until Connect and DataSourceManager
        /// are set; GetInterface creates an HttpConnection on demand for this case.
        /// </summary>
        public C8DataSource() { }

        internal C8DataSource(string url, IDataSourceManager commManager, string friendlyname)
            : this(url, commManager)
        {
            // Only a non-empty name replaces the host-derived name that Connect set.
            if (friendlyname != string.Empty)
            {
                m_FriendlyName = friendlyname;
            }
        }

        internal C8DataSource(string url, IDataSourceManager commManager)
        {
            // Connect runs before m_CommManager is assigned, so the manager is still null while
            // the connection and content store are built.
            Connect(url);
            m_CommManager = commManager;
        }

        internal C8DataSource(string url, IDataSourceManager dsManager, IHttpConnection http) : this(url, dsManager)
        {
            // Replaces the HttpConnection that Connect created with the supplied one.
            m_Http = http;
        }

        public virtual IUILogon UIManager
        {
            get
            {
                // A new logon UI is built on each access, parented to the host application's
                // window, or to no window (IntPtr.Zero) when there is no office manager.
                return new Prirevia.Office.Framework.DataSource.Taldevio.UI.UILogon(
                                    this.m_CommManager.SharedCredentialManager,
                                    Service.Instance.OfficeManager != null ? Service.Instance.OfficeManager.ApplicationHwnd : IntPtr.Zero);
            }
        }

        public string DataSourceType { get { return "BIServer"; } }
        public bool SupportsContentStore { get { return true; } }
        public bool SupportsDataProvider { get { return true; } }
        public bool SingleCube { get { return true; } }

        public IDataSource DataConnection { get { return this; } }

        public IContentStore ContentStore
        {
            get { return this.m_ContentStore; }
        }

        public IDataSourceManager DataSourceManager
        {
            get { return this.m_CommManager; }
            set { this.m_CommManager = value; }
        }

        public long LastUsed { get; set; }

        public int WasInactive { get; set; }

        public string Gateway { get { return this.m_Gateway; } }

        public string FriendlyName
        {
            get { return this.m_FriendlyName; }
            set { this.m_FriendlyName = value; }
        }

        public string WebContentRoot
        {
            get { return this.m_WebContentRoot; }
            set { this.m_WebContentRoot = value; }
        }

        internal string VersionNumber { get { return this.m_VersionNumber; } }

        internal bool CanCallLogon
        {
            get { return this.m_CanCallLogon; }
            set { this.m_CanCallLogon = value; }
        }

        public bool EnableSSO
        {
            // SSO is on only when both this source and its manager allow it.
            get { return this.m_EnableSSO && this.m_CommManager.EnableSSO; }
            set { this.m_EnableSSO = value; }
        }

        public System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate
        {
            get { return this.m_Http.Certificate; }
            set { this.m_Http.Certificate = value; }
        }

        public ICredentials ProxyCredentials
        {
            get { return this.m_Http.ProxyCredentials; }
            set { this.m_Http.ProxyCredentials = value; }
        }

        /// <summary>
        /// Gateway URL plus the query that opens the logonAs page; ContextLogon hands it to the
        /// browser logon.
        /// </summary>
        public string LogonUrl { get { return m_Gateway + "?b_action=xts.run&ui.compid=ps&m=portal/close.xts&h_CAM_action=logonAs"; } }

        public string FBACUrl
        {
            // FBACAuthenticate opens this URL in the browser logon.
            get { return m_Gateway + "?b_action=xts.run&m=portal/close.xts"; }
        }

        public virtual void Connect(String host)
        {
            // A host that is not an absolute URI throws UriFormatException here, before any field
            // is changed.
            Uri u = new Uri(host);

            this.m_Gateway = u.ToString();
            this.m_Http = new HttpConnection(this);
            this.m_ContentStore = new C8ContentStore(this, this.m_Http);
            // Example: a URL with host srv and port 9300 gives srv:9300; on the scheme's default
            // port the name is just srv.
            this.m_FriendlyName = u.Host;

            if (!u.IsDefaultPort)
            {
                this.m_FriendlyName += ":" + (u).Port;
            }
        }

        public bool Supports<I>() where I : class
        {
            try
            {
                // Any exception from GetInterface, such as one from the extension loader, counts
                // as not supported.
                return (this.GetInterface<I>() != null);
            }
            catch
            {
                return false;
            }
        }

        public virtual I GetInterface<I>() where I : class
        {
            I c;
            c = null;

            Type t = typeof(I);

            if (this is I)
            {
                c = (this as I);
            }

            if (t == typeof(IContentStore))
            {
                c = (m_ContentStore as I);
            }
            else if (t == typeof(IHttpConnection))
            {
                // Created on demand when Connect has not run yet, as after the parameterless
                // constructor.
                if (m_Http == null)
                {
                    m_Http = new HttpConnection(this);
                }

                c = (m_Http as I);
            }
            else
            {
                // Every other interface is resolved by the extension loader.
                c = DataSourceExtensionLoader.LoadExtension<I>(this);
            }

            return c;
        }

        private string GetHostVersionURL(string sHost)
        {
            string[] URLVals = m_Gateway.Split('/');
            string sSendURL = string.Empty;
            for (int i = 0; i < URLVals.Length; i++)
            {
                sSendURL = sSendURL + URLVals[i] + '/';
                try
                {
                    if (m_Http.SendHTTP(sSendURL + "version.xml", "GET", string.Empty).Contains("<version "))
                    {
                        sHost = sSendURL;
                        break;
                    }

                }
                catch
                {
                }
            }
            return sHost;
        }

        [LogMethodAttribute]
        public string GetDataSourceVersionNumber()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // Runs at most once. With no cached version, retry starts at 2 and the step of 2 ends
            // the loop after one pass; with a cached version it starts at 0, so the cached value
            // is returned without a request.
            for (int retry = (string.IsNullOrEmpty(this.m_VersionNumber) ? 2 : 0); retry > 0; retry -= 2)
            {
                try
                {
                    Uri u = new Uri(this.m_Gateway);
                    string host = string.Empty;

                    if (m_WebContentRoot == string.Empty)
                    {
                        int i = m_Gateway.IndexOf("cgi-bin");
                        int j = m_Gateway.IndexOf(WEBSPHERE_GATEWAY_STR);
                        if (i >= 0)
                        {
                            host = m_Gateway.Substring(0, i);
                        }
                        else if (j >= 0)
                        {
                            host = m_Gateway.Substring(0, j + WEBSPHERE_GATEWAY_STR.Length);
                        }
                        else
                        {
                            // Neither marker is present, so the folder is found by probing; an
                            // empty result means no version.xml answered, and the method gives up
                            // with an empty string.
                            host = GetHostVersionURL(host);
                            if (host.Equals(string.Empty))
                            {
                                logEntry.Return<string>(string.Empty);
                                return string.Empty;
                            }
                        }
                    }
                    else
                    {
                        host = u.GetLeftPart(UriPartial.Authority) + m_WebContentRoot + "/";
                    }

                    string url = host + "version.xml";
                    // Unlike the probes in GetHostVersionURL, this request uses the manager's
                    // connect timeout.
                    string version = m_Http.SendHTTP(url, "GET", string.Empty, m_CommManager.ConnectTimeout);

                    if( string.IsNullOrEmpty(version) )
                    {
                        return string.Empty;
                    }

                    m_VersionNumber = VersionParser.ParseVersionNumber(version);
                }
                catch (Exception ex)
                {
                    // Failures are logged, and the cached value, possibly empty, is returned after
                    // the loop.
                    logEntry.LogException(ex);
                }
            }

            logEntry.Return<string>(m_VersionNumber);
            return m_VersionNumber;
        }

        public virtual bool IsVersionGreaterEqual(string sTestVersion)
        {
            // Fetches and caches the version on first use; if the server could not be reached,
            // VersionParser compares against an empty version.
            string sVersionNumber = GetDataSourceVersionNumber();
            return VersionParser.IsVersionGreaterEqual(sTestVersion, sVersionNumber);
        }

        public bool HTTPLogon(CookieCollection cookies)
        {
            return HTTPLogon(cookies, true);
        }

        [LogMethodAttribute]
        private bool HTTPLogon(CookieCollection cookies, bool includeCAF)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            // This covers spawned threads calling us
            if (Service.Instance.AutomationServer.InAutomationCall || m_CommManager.ForbidUI)
            {
                // Callers in automation or with UI forbidden get this exception instead of a
                // dialog.
                HTTPAuthenticationException ex = new HTTPAuthenticationException(this);

                logEntry.Throws(ex);
                throw ex;
            }

            // A null credential means the dialog gave nothing; nothing is stored and false is
            // returned.
            Credential c = UIManager.DoHttpLogon(m_Gateway);
            if (c != null)
            {
                // The caller's cookies become the connection's temporary cookies; Logon(LogonType,
                // ...) passes null here.
                m_Http.TemporaryCookies = cookies;

                // Store Credentials for this session
                m_CommManager.SharedCredentialManager.StoreSSOInfo(m_Gateway, c, null, null);

                // Retrieve the CAF
                if (includeCAF) GetCAFContextId();
            }

            // The logon type changes only on success, so a cancelled dialog leaves the previous
            // type in place for LogOff.
            bool ret = c != null;
            if( ret )
                m_CurrentLogonType = LogonType.HTTP;

            logEntry.Return<bool>(ret);
            return ret;
        }

        public bool ProxyLogon(string header)
        {
            return ProxyLogon(header, true);
        }

        [LogMethodAttribute]
        private bool ProxyLogon(string header, bool includeCAF)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            if( Service.Instance.AutomationServer.InAutomationCall || m_CommManager.ForbidUI )
            {
                ProxyAuthenticationException ex = new ProxyAuthenticationException(this, header);

                logEntry.Throws(ex);
                throw ex;
            }

            if (header.Contains("Basic"))
            {
                if (header.Contains("realm="))
                {
                    // Takes everything after the first '=' in the header, so Basic realm="corp"
                    // gives "corp" with its quotes, and formats it into the logon prompt. A Basic
                    // header without a realm names the gateway host instead, and any other header
                    // is shown as it is.
                    int realmIndex = header.IndexOf("=");
                    header = header.Substring(realmIndex + 1, header.Length - (realmIndex + 1));
                    header = Resource.getMessage("MSG_LOGON_CONNECT", new object[] { header });
                }
                else
                {
                    Uri u = new Uri(this.m_Gateway);
                    header = Resource.getMessage("MSG_LOGON_CONNECT", new object[] { u.Host });
                }
            }

            Credential c = UIManager.DoProxyLogon(header);

            // A cancelled dialog falls back to the process's default credentials, and the method
            // still returns true.
            if (c != null)
            {
                m_Http.ProxyCredentials = new NetworkCredential(c.UserName, c.Password );
            }
            else
            {
                m_Http.ProxyCredentials = CredentialCache.DefaultCredentials;
            }

            if (includeCAF) GetCAFContextId();

            m_CurrentLogonType = LogonType.Proxy;
            logEntry.Return<bool>(true);
            return true;
        }

        [LogMethodAttribute]
        public bool CertificateSelect()
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            if ((Service.Instance.AutomationServer.InAutomationCall) || m_CommManager.ForbidUI)
            {
                HttpForbiddenException e = new HttpForbiddenException(this);

                logEntry.Throws(e);
                throw e;
            }

            // A null result from the dialog clears any certificate set before.
            m_Http.Certificate = UIManager.DoCertificateSelect(this.Gateway);

            bool ret = m_Http.Certificate != null;
            if(ret)
                m_CurrentLogonType = LogonType.Certificate;

            logEntry.Return<bool>(ret);
            return ret;
        }

        public void SetHttpAuthenticationCredentials(string Username, string Password)
        {
            // Stores the credential for the gateway in the shared manager without showing UI or
            // sending a request.
            Credential c = new Credential(Username, Password);
            m_CommManager.SharedCredentialManager.StoreSSOInfo(m_Gateway, c, null, null);
        }

        [LogMethodAttribute]
        public bool LogonWithCredentials(string Namespace, string Username, string Password)
        {
            ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            logEntry.LogValue("Gateway", m_Gateway);
            logEntry.LogValue("Namespace", Namespace);
            
            // True until the first failure; this allows exactly one retry when the connection's
            // CheckException accepts the exception.
            bool retriedClean = true;
            do
            {
                try
                {
                    // The NAMESPACE placeholder appears twice and Replace fills both. URL-encoding
                    // keeps a '&' or '=' inside a value from splitting the form fields.
                    string postData = "CAMNamespace=@NAMESPACE@&CAMNamespaceDisplayName=@NAMESPACE@&CAMUsername=@USERNAME@&CAMPassword=@PASSWORD@&h_CAM_action=logonAs&encoding=UTF-8&m=portal%2Fmain.xts&b_action=xts.run&startwel=yes";
                    postData = postData.Replace("@NAMESPACE@", HttpUtility.UrlEncode(Namespace));
                    postData = postData.Replace("@USERNAME@", HttpUtility.UrlEncode(Username));
                    postData = postData.Replace("@PASSWORD@", HttpUtility.UrlEncode(Password));

                    m_Http.SendHTTP("POST", postData);

                    // Fetches the CAF for the given namespace; with tryLogon true, a missing CAF
                    // falls back to Logon and its browser UI.
                    GetCAFContextId(true, Namespace);

                    m_CurrentLogonType = LogonType.Namespace;
                    logEntry.Return<bool>(true);
                    return true;
                }
                catch (Exception ex)
                {
                    // A second failure, or one that CheckException rejects, ends with false; the
                    // first accepted failure loops to post again.
                    if (!retriedClean || !m_Http.CheckException(ex))
                    {
                        logEntry.LogException(ex);
                        logEntry.Return<bool>(false);
                        return false;
                    }

                    logEntry.LogValue("Retry Used", retriedClean);
                    retriedClean = false;
                }
            } while (true);
        }

        public bool FBACAuthenticate()
        {
            
            // This covers spawned threads calling us
            if (Service.Instance.AutomationServer.InAutomationCall || m_CommManager.ForbidUI)
            {
                throw new FBACAuthenticationException(this);
            }

            // This runs only after the UI check passes, so callers that are refused UI keep their
            // stored SSO information.
            m_CommManager.SharedCredentialManager.DeleteSSOInfo(m_Gateway);

            String testURL = m_Gateway + "?ui.compid=ps&b_action=xts.run&m=portal/close.xts";
            String fbacURL = m_Gateway + "?b_action=xts.run&m=portal/close.xts";
            
            // If either probe finds a cafContextId, the session already counts as authenticated:
            // no UI is shown and the logon type is left unchanged.
            if (CAMCheck(testURL) || CAMCheck(fbacURL)) return true;

            System.Net.CookieCollection ccFBAC = DataSourceManager.SharedCredentialManager.RetrieveSSOInfo(m_Gateway).Cookies;
            
            // Servers at version 8.5 or above get the large logon screen.
            bool isLargeScreen = IsVersionGreaterEqual(kLargeLogonVersion);
            if( UIManager.BrowserLogon(FBACUrl, ccFBAC, isLargeScreen) )
            {
                GetCAFContextId();
                m_CurrentLogonType = LogonType.FBAC;
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Logon()
        {
            // When CanCallLogon is false, this returns false without any request.
            return CanCallLogon && ContextLogon(true);
        }

        /// <summary>
        /// Call this method if you need to secure a new logon
        /// </summary>
        public bool ContextLogon(bool checkContext)
        {
            // Any thread that is not a single-threaded-apartment thread gets a CAMException before
            // any request is sent.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                throw new CAMException(this);
            }

            // Check to see if we are already authenticated
            string testURL = m_Gateway + "?ui.compid=ps&b_action=xts.run&m=portal/close.xts";
            string camURL = m_Gateway + "?b_action=xts.run&m=portal/close.xts&h_CAM_action=logonAs&errURL=%3Fb_action%3Dxts.run%26m%3Dportal%2Fclose.xts";

            // With checkContext false the probes are skipped, and the browser logon is shown
            // whenever the UI check below allows it.
            if (checkContext && (CAMCheck(testURL) || CAMCheck(camURL)))
            {
                return true;
            }
            else
            {
                // This covers spawned threads calling us
                if ((Service.Instance.AutomationServer.InAutomationCall) || m_CommManager.ForbidUI)
                {
                    throw new CAMException(this);
                }

                System.Net.CookieCollection cc = DataSourceManager.SharedCredentialManager.RetrieveSSOInfo(m_Gateway).Cookies;

                bool isLargeScreen = IsVersionGreaterEqual(kLargeLogonVersion);
                if (UIManager.BrowserLogon(LogonUrl, cc, isLargeScreen))
                {
                    // A logon reached after probing is recorded as IWA and a forced one as
                    // Context; LogOff ends the server session for both.
                    m_CurrentLogonType = checkContext ? LogonType.IWA : LogonType.Context;

                    if (LogOnEvent != null)
                        LogOnEvent(this, new LogOnEventArgs(this, m_FriendlyName, m_InException));

                    return true;
                }
            }

            // Reached when the browser logon returns false.
            return false;
        }

        /// <summary>
        /// BrowserBog, Windows, the ribbon's Access and the plug-in's UserInterface are handled like IWA, Form like FBAC, the
        /// automation API's WithCredentials like Namespace. Anonymous and unknown types never sign on.
        /// </summary>
        public bool Logon(LogonType logonType, DataSourcePropertiesCollection properties)
        {
            switch (logonType)
            {
                case LogonType.IWA:
                case LogonType.BrowserBog:
                case LogonType.Windows:
                case LogonType.Access:
                case LogonType.UserInterface:
                    return Logon();
                case LogonType.Context:
                    return ContextLogon(false);
                case LogonType.WithCredentials:
                case LogonType.Namespace:
                    return LogonWithCredentials(properties["namespace"], properties["username"], properties["password"]);
                case LogonType.FBAC:
                case LogonType.Form:
                    return FBACAuthenticate();
                case LogonType.HTTP:
                    return HTTPLogon(null);
                case LogonType.Proxy:
                    string header = properties["header"];
                    return ProxyLogon(header);
                case LogonType.Certificate:
                    return CertificateSelect();
                case LogonType.Anonymous:
                default:
                    return false;
            }
        }

        public event EventHandler<LogOnEventArgs> LogOnEvent;
        public event EventHandler LogOffEvent;

        /// <summary>
        /// Unset means not yet probed; Unknown means a probed page had no XSS marker.
        /// </summary>
        public enum XSSSetting
        {
            Unset,
            Unknown,
            Enabled,
            Disabled,
            // The names callers test: with XSS checking on, the server expects encoded URLs.
            XSS_ALREADYENCODED = Enabled,
            XSS_ALREADYUNENCODED = Disabled
        }

        /// <summary>
        /// Cached across calls; XSSCheckResponse writes it only while it is Unset, so the first
        /// page that decides it sticks.
        /// </summary>
        private XSSSetting m_xssSetting = XSSSetting.Unset;

        public XSSSetting XSSCheck()
        {
            if (m_xssSetting == XSSSetting.Unset)
            {
                String testURL = m_Gateway + "?ui.compid=ps&b_action=xts.run&m=portal/close.xts";
                String fbacURL = m_Gateway + "?b_action=xts.run&m=portal/close.xts";

                XSSSetting initial = m_xssSetting;

                CAMCheck(testURL);
                // An Unknown result from the first probe is reset to Unset so the second URL can
                // decide. If a probe's request throws, nothing is parsed and Unset is returned.
                if (m_xssSetting == XSSSetting.Unknown && initial == XSSSetting.Unset)
                {
                    m_xssSetting = XSSSetting.Unset;
                    CAMCheck(fbacURL);
                }
            }
            return m_xssSetting;
        }

        private XSSSetting XSSCheckResponse(string response)
        {
            if (m_xssSetting == XSSSetting.Unset)
            {
                // Example: a page containing caf_tpXSSCheckingUsed = true gives Enabled, the
                // marker followed by any other text gives Disabled, and a page without the marker
                // gives Unknown.
                string find = @"caf_tpXSSCheckingUsed = ";
                int startpos = response.IndexOf(find);

                if (startpos >= 0)
                {
                    response = response.Substring(startpos + find.Length);
                    if (response.IndexOf("true") == 0)
                    {
                        m_xssSetting = XSSSetting.Enabled;
                    }
                    else
                    {
                        m_xssSetting = XSSSetting.Disabled;
                    }
                }
                else
                {
                    m_xssSetting = XSSSetting.Unknown;
                }
            }
            return m_xssSetting;
        }

        /// <summary>
        /// GETs the URL and returns true when the page declares a cafContextId; every page received
        /// also feeds the XSS setting, and any exception gives false.
        /// </summary>
        protected virtual bool CAMCheck(String url)
        {
            try
            {
                String response = m_Http.SendHTTP(url, "GET", string.Empty);
                XSSCheckResponse(response);

                string find = @"var cafContextId = """;
                int startpos = response.IndexOf(find);

                if (startpos >= 0)
                {
                    // Probe seemed to find a CAF, so must be authenticated
                    return true;
                }
                else
                {
                    // Do the check that detects a corrupt CAM_PASSPORT
                    if (response.Contains("<ERROR_CODE>CAM_PASSPORT_ERROR</ERROR_CODE>"))
                    {
                        // The passport stored for this gateway is removed, and false is still
                        // returned.
                        m_CommManager.SharedCredentialManager.RemoveCAMPassport(m_Gateway);
                    }
                }
            }
            catch
            {
                // Do Nothing -- Just means we couldn't find a context id
            }

            return false;
        }

        public virtual void LogOff()
        {
            // Only IWA, Namespace and Context logons end the session through the connection; every
            // other type goes straight to the local reset below.
            switch (m_CurrentLogonType)
            {
                case LogonType.IWA:
                case LogonType.Namespace:
                case LogonType.Context:
                    m_Http.LogOff();
                    break;
                default:
                    break;
            }

            m_CurrentLogonType = LogonType.Anonymous;
            // Re-enables Logon() in case CanCallLogon had been set to false.
            m_CanCallLogon = true;

            // Cleared on the old connection before it is replaced, so anything still holding that
            // connection stops sending them.
            m_Http.Certificate = null;
            m_Http.ProxyCredentials = null;

            // A new connection and a content store bound to it replace the old pair for all later
            // calls.
            m_Http = new HttpConnection(this);
            m_ContentStore = new C8ContentStore(this, this.m_Http);

            m_CommManager.SharedCredentialManager.DeleteSSOInfo(m_Gateway);

            if (LogOffEvent != null)
                LogOffEvent(this, new EventArgs());
        }

        public bool GetCAFContextId()
        {
            return GetCAFContextId(true);
        }

        /// <summary>
        /// Gets the CAF and stores it in the Shared memory.
        /// </summary>
        /// <param name="namespaceId">the optional namespace id</param>
        public bool GetCAFContextId(bool tryLogon, string namespaceId = "")
        {
            // A CAF already cached for the gateway ends the call with true and sends no request.
            if (!string.IsNullOrEmpty(m_CommManager.SharedCredentialManager.GetCAFContext(m_Gateway)))
            {
                return true;
            }

            String ccaf = this.m_Http.GetCAFContextHTMLPage(namespaceId);
            string find = @"var cafContextId = """;
            int startpos = ccaf.IndexOf(find);

            if (startpos >= 0)
            {
                ccaf = ccaf.Substring(startpos + find.Length);
                // Takes the text up to the next double quote, so var cafContextId = "abc" stores
                // abc. A marker with no closing quote makes Substring throw
                // ArgumentOutOfRangeException.
                String caf = ccaf.Substring(0, ccaf.IndexOf(@""""));
                m_CommManager.SharedCredentialManager.StoreSSOInfo(m_Gateway, null, null, caf);

                return true;
            }
            else
            {
                // Without a CAF, the result is Logon()'s result; a successful logon does not fetch
                // the CAF again here.
                return tryLogon && Logon();
            }
        }

        public override string ToString()
        {
            // Returns the first non-null of friendly name and gateway, falling back to the type
            // name.
            if (m_FriendlyName != null)  return m_FriendlyName;
            if (m_Gateway != null) return m_Gateway;

            return GetType().Name;
        }

        public int CompareTo(object obj)
        {
            // Orders data sources by display name using a culture-sensitive comparison; a null obj
            // throws NullReferenceException.
            return string.Compare(this.ToString(), obj.ToString());
        }

        public bool HandleException(Exception ex)
        {
            // Any LogOnEvent raised while CheckException runs reports that it happened inside
            // exception handling; the finally block resets the flag even when the check throws.
            m_InException = true;
            try
            {
                return m_Http.CheckException(ex);
            }
            finally
            {
                m_InException = false;
            }
        }

        public void SetCredentials(HttpWebRequest req)
        {
            m_Http.SetCredentials(req);
        }

        public void ExecuteFunction(string host, string server, string name, params object[] args)
        {
        }

        public System.Collections.Generic.IList<string> GetServerList()
        {
            return new System.Collections.Generic.List<string>();
        }

        public string GetServerCase(string server)
        {
            return server;
        }
    }
}
