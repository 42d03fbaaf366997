/*
 * Keeps a case-insensitive registry of data sources keyed by gateway, loaded from the Servers
 * section of a settings file, and persists that list and its connection options back to the same
 * file. Initialize, which GetSources and GetDatasource call lazily, reads the stored options and
 * calls Reload to build the registry through DataSourceLoader; AddServers, DeleteServers and
 * log-on events change it and then call StoreSettings. Events are posted to the
 * SynchronizationContext captured at first initialization, or raised inline when there is none. A
 * named mutex and a shared counter coordinate processes, so ShutDown logs active sources off only
 * when its Release call on the counter returns zero or less.
 */
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Properties;
using Prirevia.Office.Framework.UI.WinAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Prirevia.Office.Framework.Communications
{
    public class DataSourceManager : IDataSourceManager, IDisposable
    {
        /// <summary>
        /// Created only by the public constructors, after the private constructor has finished, so
        /// it is still null while that constructor runs.
        /// </summary>
        private SharedCredentialManager m_SharedCredentialManager = null;
        /// <summary>
        /// Keys are gateway strings compared case-insensitively, so a gateway differing only in
        /// letter case maps to one entry.
        /// </summary>
        private Dictionary<string, IDataSource> m_Datasources = new Dictionary<string, IDataSource>(StringComparer.InvariantCultureIgnoreCase);
        private Mutex m_Mutex = null;
        private MemoryMappedCounter m_Counter = null;

        private bool m_EnableSSO = true;
        private bool m_CheckFBAC = true;
        private bool m_ClearCache = true;
        private bool m_UseGzipCompression = true;
        private DataCacheMode m_DataCacheMode;
        /// <summary>
        /// Kept in milliseconds here but stored in the settings file in seconds.
        /// </summary>
        private int m_RequestTimeout = 300000; //5 minutes
        private int m_ConnectTimeout = 5000; //5 seconds
        private int m_LogoffTimeout = 5000; //5 seconds
        private int m_MemberLimit = 10;
        private int m_RowLimit = 500;
        private int m_ChunkSize = 0;

        private String m_InternalApiVersion = "v1.1";

        /// <summary>
        /// Fixed names let every process using this class open the same mutex and the same shared
        /// counter.
        /// </summary>
        private const String MUTEX_NAME = "37C80005-3F0D-4E2D-9111-49D2E1397A50";
        private const String COUNTER_NAME = "E11C110E-2879-4B1A-A470-5F95D0AAA78B";

        Prirevia.Office.Framework.Properties.Settings m_Settings = null;
        SettingsFile m_SettingsFile = null;
        /// <summary>
        /// Set even when Initialize throws, so a failed initialization is not retried by later lazy
        /// calls.
        /// </summary>
        private bool initialized = false;

        private readonly String kXmlEnableSSO = "EnableSSO";
        private readonly String kXmlCheckFBAC = "CheckFBAC";
        private readonly String kXmlClearCache = "ClearCache";
        private readonly String kXmlConnectTimeout = "ConnectTimeout";
        private readonly String kXmlRequestTimeout = "RequestTimeout";
        private readonly String kXmlUseGzipCompression = "UseGzipCompression";
        private readonly String kXmlInternalApiVersion = "InternalApiVersion";
        private const String kXmlServers = "Servers";
        private const String kXmlCommManagerSettingsXml = "CommManagerSettings.xml";
        /// <summary>
        /// Captured once, on the first Initialize call that sees a non-null context; Fire_ methods
        /// post to it.
        /// </summary>
        private SynchronizationContext m_EventContext = null;
        private bool m_readOnly = false;

        /// <summary>
        /// Uses the default settings and a credential manager for the current process; the chained
        /// constructor body runs before this one.
        /// </summary>
        public DataSourceManager()
            : this(Prirevia.Office.Framework.Properties.Settings.Default, false)
        {
            m_SharedCredentialManager = new SharedCredentialManager();
        }

        /// <summary>
        /// Builds a credential manager bound to the given process id.
        /// </summary>
        public DataSourceManager(int processId)
            : this(Prirevia.Office.Framework.Properties.Settings.Default, true)
        {
            m_SharedCredentialManager = new SharedCredentialManager(processId);
        }

        private DataSourceManager(Prirevia.Office.Framework.Properties.Settings settings, bool readOnly)
        {
            // Waits on the named mutex so that only one process at a time creates or opens the
            // shared counter.
            m_Mutex = new Mutex(false, MUTEX_NAME);
            m_Mutex.WaitOne();
            try
            {
                m_Counter = new MemoryMappedCounter(COUNTER_NAME, 0);
            }
            finally
            {
                // Released in finally so that an exception from the counter does not leave other
                // processes blocked.
                m_Mutex.ReleaseMutex();
            }

            m_Settings = settings;
            m_SettingsFile = m_Settings.GetSettingsFile(kXmlCommManagerSettingsXml);
            #region manage registry/settings upgrade
            // An empty EnableSSO value marks a settings file that has not been filled yet, so
            // Servers, EnableSSO, CheckFBAC and ClearCache are copied from FrameworkSettings.xml.
            if (String.IsNullOrEmpty(m_SettingsFile[kXmlEnableSSO]))
            {
                //don't have values in upgraded settings, so upgrade first
                m_SettingsFile[kXmlServers] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlServers];
                m_SettingsFile[kXmlEnableSSO] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlEnableSSO];
                m_SettingsFile[kXmlCheckFBAC] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlCheckFBAC];
                m_SettingsFile[kXmlClearCache] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlClearCache];
            }
            if (String.IsNullOrEmpty(m_SettingsFile[kXmlRequestTimeout]))
            {
                //don't have values in upgraded settings, so upgrade first
                m_SettingsFile[kXmlRequestTimeout] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlRequestTimeout];
                m_SettingsFile[kXmlRequestTimeout] = (m_RequestTimeout/1000 /*in seconds*/).ToString();
            }
            if (String.IsNullOrEmpty(m_SettingsFile[kXmlUseGzipCompression]))
            {
                //don't have values in upgraded settings, so upgrade first
                m_SettingsFile[kXmlUseGzipCompression] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlUseGzipCompression];
                m_SettingsFile[kXmlUseGzipCompression] = m_UseGzipCompression.ToString();
            }
            if (String.IsNullOrEmpty(m_SettingsFile[kXmlInternalApiVersion]))
            {
                //don't have values in upgraded settings, so upgrade first
                m_SettingsFile[kXmlInternalApiVersion] = m_Settings.GetSettingsFile("FrameworkSettings.xml")[kXmlInternalApiVersion];
                m_SettingsFile[kXmlInternalApiVersion] = m_InternalApiVersion;
            }
            #endregion

            // ServicePointManager is static, so the callback below applies to every request in the
            // process; ValidationCallback accepts a certificate only when SSL policy errors equal
            // None.
            SecurityPolicies.CheckHttpSecurityPolicy();
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidationCallback);
        }

        /// <summary>
        /// Each setter in this group writes its value to the settings file at once, as text such as
        /// "True" or "False".
        /// </summary>
        public bool EnableSSO
        {
            get
            {
                return m_EnableSSO;
            }
            set
            {
                m_EnableSSO = value;
                m_SettingsFile[kXmlEnableSSO] = m_EnableSSO.ToString();
                // The credential manager's own EnableSSO flag is kept in step.
                m_SharedCredentialManager.EnableSSO = value;
            }
        }

        public bool CheckFBAC
        {
            get { return m_CheckFBAC; }
            set
            {
                m_CheckFBAC = value;
                m_SettingsFile[kXmlCheckFBAC] = m_CheckFBAC.ToString();
            }
        }

        public bool ClearCache
        {
            get { return m_ClearCache; }
            set
            {
                m_ClearCache = value;
                m_SettingsFile[kXmlClearCache] = m_ClearCache.ToString();
            }
        }

        public bool UseGzipCompression
        {
            get { return m_UseGzipCompression; }
            set
            {
                m_UseGzipCompression = value;
                m_SettingsFile[kXmlUseGzipCompression] = m_UseGzipCompression.ToString();
            }
        }

        public String InternalApiVersion
        {
            get { return m_InternalApiVersion; }
            set
            {
                m_InternalApiVersion = value;
                m_SettingsFile[kXmlInternalApiVersion] = m_InternalApiVersion;
            }
        }

        public bool ForbidUI { get; set; }

        /// <summary>
        /// Read-only here; only Initialize changes it, from the stored value in seconds.
        /// </summary>
        public int ConnectTimeout
        {
            get { return m_ConnectTimeout; }
        }

        public int RequestTimeout
        {
            get { return m_RequestTimeout; }
        }

        public SharedCredentialManager SharedCredentialManager
        {
            get { return m_SharedCredentialManager; }
        }

        public List<IDataSource> Datasources
        {
            get
            {
                return GetSources();
            }
        }

        public List<IDataSource> GetSuportingSources<I>()
            where I : class
        {
            return GetSources().Where(ds => ds.Supports<I>()).ToList();
        }

        /// <summary>
        /// Initializes on first use, then orders by WasInactive with false first and by LastUsed
        /// descending; for example, two active sources and one inactive source put the most
        /// recently used active source first and the inactive one last.
        /// </summary>
        private List<IDataSource> GetSources()
        {
            if (!initialized)
            {
                Initialize();
            }

            IEnumerable<IDataSource> all = m_Datasources.Values
                .OrderBy(ds => ds.WasInactive)
                .ThenByDescending(ds => ds.LastUsed);
            return all.ToList();
        }

        public event EventHandler<AddDataSourceEventArgs> AddDataSource;
        public event EventHandler Refresh;

        public event EventHandler OnLogOff;
        public event EventHandler<LogOnEventArgs> OnLogOn;

        /// <summary>
        /// Each Fire_ method does nothing when no handler is attached, posts asynchronously to the
        /// captured context if there is one, and otherwise calls its Invoke_ method on the current
        /// thread.
        /// </summary>
        private void Fire_Refresh()
        {
            if (Refresh != null)
            {
                EventArgs args = new EventArgs();
                if (m_EventContext != null)
                {
                    m_EventContext.Post(Invoke_Refresh, args);
                }
                else
                {
                    Invoke_Refresh(args);
                }
            }
        }

        private void Fire_OnLogOff()
        {
            if (OnLogOff != null)
            {
                EventArgs args = new EventArgs();
                if (m_EventContext != null)
                {
                    m_EventContext.Post(Invoke_OnLogOff, args);
                }
                else
                {
                    Invoke_OnLogOff(args);
                }
            }
        }

        private void Fire_AddDataSource(IDataSource ds)
        {
            if (AddDataSource != null)
            {
                AddDataSourceEventArgs args = new AddDataSourceEventArgs(ds);
                if (m_EventContext != null)
                {
                    m_EventContext.Post(Invoke_AddDataSource, args);
                }
                else
                {
                    Invoke_AddDataSource(args);
                }
            }
        }

        /// <summary>
        /// The handler is copied to a local before the null check so that an unsubscribe between
        /// the check and the call cannot leave a null delegate; any exception a handler throws is
        /// swallowed.
        /// </summary>
        private void Invoke_Refresh(object e)
        {
            try
            {
                EventHandler temp = Refresh;
                if (temp != null)
                    temp(this, e as EventArgs);
            }
            catch { }
        }

        private void Invoke_OnLogOff(object e)
        {
            try
            {
                EventHandler temp = OnLogOff;
                if (temp != null)
                    temp(this, e as EventArgs);
            }
            catch { }
        }

        private void Invoke_AddDataSource(object e)
        {
            try
            {
                EventHandler<AddDataSourceEventArgs> temp = AddDataSource;
                if (temp != null)
                    temp(this, e as AddDataSourceEventArgs);
            }
            catch { }
        }

        /// <summary>
        /// Returns true only when the SSL policy errors value equals None.
        /// </summary>
        private bool ValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        public void Initialize()
        {
            // The context is captured before the initialized check, so a later call can still
            // supply one if earlier calls ran without a context.
            if (null == m_EventContext)
            {
                m_EventContext = System.Threading.SynchronizationContext.Current;
            }
            if (initialized)
            {
                return;
            }
            try
            {
                // A missing or unparsable EnableSSO value falls back to true.
                if (!Boolean.TryParse(m_SettingsFile[kXmlEnableSSO], out m_EnableSSO))
                {
                    m_EnableSSO = true;
                }
                m_SharedCredentialManager.EnableSSO = m_EnableSSO;
                // Boolean.TryParse sets its out value to false when parsing fails, so a missing
                // value turns these three options off rather than keeping their field defaults.
                Boolean.TryParse(m_SettingsFile[kXmlCheckFBAC], out m_CheckFBAC);
                Boolean.TryParse(m_SettingsFile[kXmlClearCache], out m_ClearCache);
                Boolean.TryParse(m_SettingsFile[kXmlUseGzipCompression], out m_UseGzipCompression);
                m_InternalApiVersion = m_SettingsFile[kXmlInternalApiVersion];
                int timeout;
                // A stored value of 30 becomes 30000 ms; zero, negative or unparsable values keep
                // the current defaults.
                if (Int32.TryParse(m_SettingsFile[kXmlRequestTimeout], out timeout) && (timeout > 0))
                {
                    m_RequestTimeout = timeout * 1000;
                }
                if (Int32.TryParse(m_SettingsFile[kXmlConnectTimeout], out timeout) && (timeout > 0))
                {
                    // The connect timeout value also becomes the logoff timeout.
                    m_LogoffTimeout = m_ConnectTimeout = timeout * 1000;
                }

                // Any exception is logged, and the finally block marks the manager initialized
                // anyway.
                Reload();
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
            finally
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Rebuilds the registry from the Servers section and returns how many sources loaded;
        /// hosts whose Load returns null are left out of the count.
        /// </summary>
        public int Reload()
        {
            bool anyLoadFailures = false;

            m_Datasources.Clear();
            foreach (ConnectionInfo ci in GetHostsFromFile())
            {
                anyLoadFailures |= (Load(ci) == null);
            }
            return m_Datasources.Count;
        }

        /// <summary>
        /// Forwards a source's log-on event to OnLogOn subscribers, then marks the source recent
        /// and persists the settings.
        /// </summary>
        private void ds_LogOnEvent(object sender, LogOnEventArgs e)
        {
            IDataSource ds = sender as IDataSource;
            if (null != ds)
            {
                // Detaching during the call keeps a handler that makes this source raise
                // LogOnEvent again from re-entering here; the finally block re-attaches even when
                // a handler throws.
                ds.LogOnEvent -= ds_LogOnEvent;
                try
                {
                    EventHandler<LogOnEventArgs> temp = OnLogOn;
                    if (temp != null)
                        temp(sender, e);
                }
                finally { ds.LogOnEvent += ds_LogOnEvent; }
                ds.SetRecent();
                StoreSettings();
            }
        }

        /// <summary>
        /// Loads each server, saving those that load; servers that fail to load are skipped
        /// silently before the list is stored and Refresh fires.
        /// </summary>
        public void AddServers(List<ConnectionInfo> addedC8Servers)
        {
            foreach (ConnectionInfo ci in addedC8Servers)
            {
                Load(ci);
            }
            StoreSettings();
            Fire_Refresh();
        }

        public void DeleteServers(List<ConnectionInfo> deletedC8Servers)
        {
            foreach (ConnectionInfo ci in deletedC8Servers)
            {
                // Removal matches HostName against the gateway keys, case-insensitively; names
                // without an entry are ignored.
                m_Datasources.Remove(ci.HostName);
            }
            StoreSettings();
            Fire_Refresh();
        }

        /// <summary>
        /// Does nothing unless DynamicLoader reports success; otherwise the Servers section is
        /// cleared and rewritten from the current registry, and timeouts are written in seconds, so
        /// 300000 ms is stored as 300.
        /// </summary>
        public void StoreSettings()
        {
            if (!DynamicLoader.Success)
            {
                return;
            }

            ISettingsEntry section = m_SettingsFile.GetSection(kXmlServers);
            section.Clear();
            foreach (ConnectionInfo ci in m_Datasources.Values.Select(ds => new ConnectionInfo(ds)))
            {
                ci.Save(section);
            }
            m_SettingsFile[kXmlEnableSSO] = m_EnableSSO.ToString();
            m_SettingsFile[kXmlCheckFBAC] = m_CheckFBAC.ToString();
            m_SettingsFile[kXmlClearCache] = m_ClearCache.ToString();
            m_SettingsFile[kXmlInternalApiVersion] = m_InternalApiVersion;
            m_SettingsFile[kXmlUseGzipCompression] = m_UseGzipCompression.ToString();
            m_SettingsFile[kXmlRequestTimeout] = (m_RequestTimeout / 1000 /*in seconds*/).ToString();
            m_SettingsFile[kXmlConnectTimeout] = (m_ConnectTimeout / 1000 /*in seconds*/).ToString();
        }

        public IDataSource GetDatasource(String provider, String connectionString)
        {
            // String inequality compares values, so any non-empty connection string, and also
            // null, requests that the server be added.
            return GetDatasource(provider, connectionString, (String.Empty != connectionString));
        }

        /// <summary>
        /// Looks up the normalized connection string among the gateway keys; on a miss it loads a
        /// new source, and only with addServer true is the source added to the registry and the
        /// settings stored.
        /// </summary>
        public IDataSource GetDatasource(String provider, String connectionString, bool addServer)
        {
            if (!initialized)
            {
                Initialize();
            }
            connectionString = Utilities.StripPort80(connectionString);
            IDataSource ds = null;
            if (!m_Datasources.TryGetValue(connectionString, out ds))
            {
                ConnectionInfo ci = new ConnectionInfo(connectionString, provider, null, 0, 0);
                // With addServer false the loaded source is returned but not kept, so a later call
                // with the same string loads it again.
                ds = Load(ci, addServer);
                if (addServer && (ds != null))
                {
                    StoreSettings();
                }
            }
            return ds;
        }

        #region Overridables
        /// <summary>
        /// Returns null on any exception or when the loader yields nothing; a loaded source is
        /// always hooked to the log-on handler and announced through AddDataSource, even when save
        /// is false.
        /// </summary>
        private IDataSource Load(ConnectionInfo ci, bool save = true)
        {
            try
            {
                IDataSource ds = DataSourceLoader.Load(ci, this);
                if (ds != null)
                {
                    if (save)
                        m_Datasources[ds.Gateway] = ds;
                    ds.LogOnEvent += ds_LogOnEvent;
                    Fire_AddDataSource(ds);
                }
                return ds;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Materializes the entries into a list so that Reload works on a fixed set of connection
        /// infos.
        /// </summary>
        private IEnumerable<ConnectionInfo> GetHostsFromFile()
        {
            ISettingsEntry section = m_SettingsFile.GetSection(kXmlServers);
            return section.GetEntries().Select(s => new ConnectionInfo(s)).ToList();
        }

        /// <summary>
        /// Raises OnLogOff first and then logs off with a wait of 0 ms, so tasks are started but
        /// not awaited.
        /// </summary>
        public void LogOff()
        {
            Fire_OnLogOff();
            LogOff(0);
        }

        [LogMethod]
        private bool LogOff(int wait_ms)
        {
            const int INTERNET_OPTION_END_BROWSER_SESSION = 42;
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod(), wait_ms);
            bool result = true;
            try
            {
                // Only sources whose gateway the credential manager reports as active are logged
                // off, each on its own task.
                HostSet sources = m_SharedCredentialManager.GetActive();
                if (0 < sources.Count)
                {
                    List<Task> todo = new List<Task>();
                    foreach (IDataSource ds in this.m_Datasources.Values)
                    {
                        if (sources.Contains(ds.Gateway))
                        {
                            todo.Add(Task.Factory.StartNew(ds.LogOff));
                        }
                    }
                    if (0 < todo.Count)
                    {
                        // WaitAll returns false if the tasks do not all finish within wait_ms;
                        // with 0 it only reports whether they had already finished.
                        result = Task.WaitAll(todo.ToArray(), wait_ms);
                    }
                }
                // this is needed to release IE's cached copy of connection
                // when cam password changes, IE tries to use the assumed valid credential
                // cached in connection, this prevents that
                Win32.InternetSetOption(0, INTERNET_OPTION_END_BROWSER_SESSION, null, 0);
            }
            catch (Exception exc)
            {
                // An exception is logged and turns the result to false.
                entry.LogException(exc);
                result = false;
            }
            return entry.Return(result);
        }

        /// <summary>
        /// Lazy iterator over Datasources, so initialization and ordering happen on first
        /// enumeration; DataSourceType is compared to provider with ordinal equality.
        /// </summary>
        public IEnumerable<IDataSource> GetDataSources(String provider)
        {
            foreach (IDataSource ds in Datasources)
            {
                if (provider == ds.DataSourceType)
                {
                    yield return ds;
                }
            }
        }

        /// <summary>
        /// Loads one info object per provider that DynamicLoader lists, leaving out providers whose
        /// load yields null.
        /// </summary>
        public List<IDataSourceInfo> GetDataSources()
        {
            List<IDataSourceInfo> dataSources = new List<IDataSourceInfo>();
            foreach (var infoProvider in DynamicLoader.GetProviders<IDataSourceInfo>())
            {
                IDataSourceInfo dataSource = DynamicLoader.Load<IDataSourceInfo>(infoProvider);
                if (null != dataSource)
                {
                    dataSources.Add(dataSource);
                }
            }

            return dataSources;
        }

        /// <summary>
        /// Returns false for an empty connection string, for a source that cannot be obtained, or
        /// on any exception, which is shown through the UI manager when one exists; source may
        /// still be set when false is returned.
        /// </summary>
        public bool LogOn(String dsType, String connectionString, String serverName, out IDataSource source)
        {
            source = null;
            try
            {
                if (String.IsNullOrEmpty(connectionString))
                {
                    return false;
                }
                source = GetDatasource(dsType, connectionString);
                if (null == source)
                {
                    return false;
                }
                DataSourcePropertiesCollection logOnProperties = new DataSourcePropertiesCollection();
                logOnProperties.Add("serverPath", connectionString);
                if (!String.IsNullOrEmpty(serverName))
                {
                    logOnProperties.Add("serverName", serverName);
                }
                // Without a server name the log-on uses Access; with one it uses Credential and
                // also passes serverName.
                LogonType logonType = String.IsNullOrEmpty(serverName) ? LogonType.Access : LogonType.Credential;
                return source.Logon(logonType, logOnProperties);
            }
            catch (Exception ex)
            {
                if (Service.Instance.UIManager != null)
                {
                    Service.Instance.UIManager.DoErrorMessage(ex);
                }
            }
            return false;
        }

        #region DataCache
        public DataCacheMode DataCacheMode
        {
            get { return m_DataCacheMode; }
            set { m_DataCacheMode = value; }
        }

        public int MemberLimit
        {
            get { return m_MemberLimit; }
            set { m_MemberLimit = value; }
        }

        public int DataRowLimit
        {
            get { return m_RowLimit; }
            set { m_RowLimit = value; }
        }

        public int ChunkSize
        {
            get { return m_ChunkSize; }
            set { m_ChunkSize = value; }
        }
        #endregion

        #region Cleanup

        public int LogoffTimeout
        {
            get
            {
                return m_LogoffTimeout;
            }
            set
            {
                this.m_LogoffTimeout = value;
            }
        }

        public void ShutDown()
        {
            ShutDown(0);
        }

        /// <summary>
        /// Under the mutex, releases this process's count on the shared counter and logs off only
        /// when the returned count is zero or less; an exception returns -2.
        /// </summary>
        [LogMethod]
        public int ShutDown(int wait_ms)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod(), wait_ms);
            int refs;
            m_Mutex.WaitOne();
            try
            {
                refs = m_Counter.Release();
                if (0 >= refs)
                {
                    LogOff(wait_ms);
                }
            }
            catch (Exception)
            {
                refs = -2;
            }
            finally
            {
                m_Mutex.ReleaseMutex();
            }
            return entry.Return(refs);
        }

        /// <summary>
        /// Disposes the counter while holding the mutex, then disposes the mutex; both fields are
        /// nulled, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (null != m_Mutex)
            {
                if (null != m_Counter)
                {
                    try
                    {
                        m_Mutex.WaitOne();
                        m_Counter.Dispose();
                        m_Counter = null;
                    }
                    finally
                    {
                        m_Mutex.ReleaseMutex();
                    }
                }
                m_Mutex.Dispose();
                m_Mutex = null;
            }
        }

        /// <summary>
        /// The finalizer runs the same cleanup as Dispose.
        /// </summary>
        ~DataSourceManager()
        {
            Dispose();
        }
        #endregion
    }
}
