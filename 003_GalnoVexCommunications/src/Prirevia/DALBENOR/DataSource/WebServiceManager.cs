/*
 * Hands out SOAP proxies for a data source's gateway URL and keeps them per gateway.
 * WebServiceManager's table maps each gateway to a DataSourceInfo. That record caches one CCS
 * proxy, a list of the other proxies created, and the LDX version probed once from the server.
 * GetService(datasource, createService) reads that version to choose a CMS, RDS or CCS proxy.
 * ServiceObjectPool sits beside it as a per-gateway pool of proxies marked busy or free, filled
 * through the manager with createService true, so callers pair AcquireServiceObject with
 * ReleaseServiceObject. RoutingInfoManager is a separate process-wide map from search path to
 * routing string.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Prirevia.DALBENOR.WebServices;
using Prirevia.Office.Framework.Communications;

namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// Holds one process-wide map from search path to routing string; keys compare
    /// case-insensitively under the invariant culture, so "/A/b" and "/a/B" share one entry.
    /// </summary>
    public class RoutingInfoManager
    {
        private System.Collections.Concurrent.ConcurrentDictionary<string, string> m_routingDictionary = new System.Collections.Concurrent.ConcurrentDictionary<String, string>(StringComparer.InvariantCultureIgnoreCase);
        private static readonly RoutingInfoManager m_instance = new RoutingInfoManager();

        private RoutingInfoManager()
        {
        }

        public static RoutingInfoManager Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Returns null rather than throwing when no entry exists; a null searchPath is rejected by
        /// ConcurrentDictionary with ArgumentNullException.
        /// </summary>
        public string GetRoutingInfo(String searchPath)
        {
            string routingInfo;
            if (m_routingDictionary.TryGetValue(searchPath, out routingInfo))
            {
                return routingInfo;
            }
            return null;
        }

        /// <summary>
        /// Adds or overwrites, so the last writer for a key wins; the concurrent dictionary lets
        /// callers do this without an extra lock.
        /// </summary>
        public void SetRoutingInfo(string searchPath, string routingInfo)
        {
            m_routingDictionary[searchPath] = routingInfo;
        }
    }

    /// <summary>
    /// One pool per gateway URL; each pool maps a proxy object to true while it is lent out and
    /// false while it is free.
    /// </summary>
    public class ServiceObjectPool
    {
        /// <summary>
        /// Registry of pools keyed by gateway string with the default case-sensitive comparer, read
        /// and written only under m_SyncLock.
        /// </summary>
        private static Dictionary<String, ServiceObjectPool> m_servicePool = new Dictionary<String, ServiceObjectPool>();
        private static object m_SyncLock = new object();

        private Dictionary<Object, bool> servicePool;
        private IDataSource ds;
        /// <summary>
        /// Upper bound on the proxies this pool creates; SetMaxPoolSize changes it for later
        /// creations only, and lowering it does not remove proxies already in servicePool.
        /// </summary>
        private int MAX_POOL_SIZE = 4;
        private object mutexLock = new object();

        private ServiceObjectPool(IDataSource dataSource)
        {
            servicePool = new Dictionary<object, bool>(MAX_POOL_SIZE);
            ds = dataSource;
        }

        /// <summary>
        /// Creates the pool for a gateway on first request. Only the first data source seen for
        /// that gateway is kept as ds, so later callers with the same gateway but a different
        /// IDataSource share proxies built from the first one.
        /// </summary>
        public static ServiceObjectPool GetInstance(IDataSource dataSource)
        {
            string gateway = dataSource.Gateway;
            lock (m_SyncLock)
            {
                if (!m_servicePool.ContainsKey(gateway))
                {
                    m_servicePool.Add(gateway, new ServiceObjectPool(dataSource));
                }
                return m_servicePool[gateway];
            }
        }

        /// <summary>
        /// Reuses the first free proxy it finds, whatever its type, before creating a new one. Once
        /// Count reaches MAX_POOL_SIZE and every proxy is busy, it returns null rather than
        /// waiting. For example, with the default of 4 and four proxies lent out, a fifth call gets
        /// null until one is released.
        /// </summary>
        public Object AcquireServiceObject(ServiceType type)
        {
            try
            {
                // Entered inside the try so that every return path, including the catch, passes
                // through the Exit in finally.
                System.Threading.Monitor.Enter(mutexLock);

                foreach (Object key in servicePool.Keys)
                {
                    if (!servicePool[key])
                    {
                        // Marked busy before returning, so no other caller under the lock can
                        // receive the same proxy.
                        servicePool[key] = true;
                        return key;
                    }
                }

                Object service = null;
                if (servicePool.Count < MAX_POOL_SIZE)
                {
                    // RDS and CMS proxies are pooled (SERVICE_RDSV8 and View ask for them); any
                    // other type leaves service null, and adding a null key throws, which the
                    // catch turns into a null return.
                    switch (type)
                    {
                        case ServiceType.RDS:
                        case ServiceType.SERVICE_RDSV8:
                            // createService true makes the manager build a fresh proxy and append
                            // it to its per-gateway list rather than return an existing one, so
                            // each pool entry is a distinct object.
                            service = WebServiceManager.Instance.GetRDSService(ds, true);
                            break;
                        case ServiceType.CMS:
                        case ServiceType.View:
                            service = WebServiceManager.Instance.GetCMSService(ds, true);
                            break;
                    }

                    // The new proxy is stored already marked busy, since it goes straight to this
                    // caller.
                    servicePool.Add(service, true);
                }
                return service;
            }
            catch
            {
                return null;
            }
            finally
            {
                System.Threading.Monitor.Exit(mutexLock);
            }
        }

        /// <summary>
        /// Marks the proxy free for reuse; an object this pool never handed out is ignored. Nothing
        /// resets the proxy, so its cookies and headers carry over to the next borrower.
        /// </summary>
        public void ReleaseServiceObject(Object service)
        {
            lock (mutexLock)
            {
                if (servicePool.ContainsKey(service))
                {
                    servicePool[service] = false;
                }
            }
        }

        public void SetMaxPoolSize(int max)
        {
            MAX_POOL_SIZE = max;
        }
    }

    /// <summary>
    /// Process-wide singleton built once by the static initializer; its per-gateway table is shared
    /// by every caller.
    /// </summary>
    public class WebServiceManager
    {
        /// <summary>
        /// Per-gateway record: m_service holds the single CCS proxy, m_serviceList the proxies
        /// added, and m_LDXVersion the cached API level, with -1 meaning not yet probed.
        /// </summary>
        protected class DataSourceInfo
        {
            IDataSource m_datasource;
            Object m_service;
            List<Object> m_serviceList;

            int m_LDXVersion = -1;

            public DataSourceInfo(IDataSource datasource)
            {
                m_datasource = datasource;
                m_serviceList = new List<Object>();
            }

            public DataSourceInfo(IDataSource datasource, Object service)
            {
                m_datasource = datasource;
                SetService(service);
                m_serviceList = new List<Object>();
                AddService(service);
            }

            public Object GetService()
            {
                return m_service;
            }

            public void SetService(Object service)
            {
                this.m_service = service;
            }

            public void AddService(Object service)
            {
                m_serviceList.Add(service);
            }

            public List<Object> GetServiceList()
            {
                return m_serviceList;
            }

            /// <summary>
            /// Probes the server only while the cached value is still -1 and logs the result; later
            /// calls return the cached value without network traffic.
            /// </summary>
            public int GetLDXVersion()
            {
                string dsURL = m_datasource.Gateway;
                if (m_LDXVersion == -1)
                {
                    m_LDXVersion = GetLDXVersion(dsURL);
                    
                    Log.LogInformation("Server " + dsURL + " LDX Version: " + m_LDXVersion);
                }
                
                return m_LDXVersion;
            }

            /// <summary>
            /// Returns 2, 1 or 0. The probe GETs gateway + "/rds/apiversion" and reads only the
            /// first character of the trimmed reply: "2.0" parses as 2 and returns 2 at once, while
            /// "1.5" gives 1 and falls through. A failed request, an empty reply or a non-digit
            /// first character throws, is logged, and also falls through.
            /// </summary>
            private int GetLDXVersion(string dsURL)
            {
                int version = -1;

                //first try the rds/apiversion
                try
                {
                    IHttpConnection http = m_datasource.GetInterface<IHttpConnection>();
                    string url = dsURL + "/rds/apiversion";
                    string response = http.SendHTTP(url, "GET", string.Empty);

                    if (int.Parse(response.Trim().Substring(0, 1)) >= 2)
                    {
                        version = 2;
                        return version;
                    }
                }
                catch (Exception e)
                {
                    Log.LogException(e);
                }

                //if we can't get the apiversion, or the apiversion is < 2, fall back 
                //onto known releases (i.e version >= 8.3 is LDX1
                //and anything else is 0.
                if (Service.Instance.CommManager.GetDatasource(null, dsURL).IsVersionGreaterEqual("8.3"))
                {
                    version = 1;
                }
                else
                {
                    version = 0;
                }

                return version;
            }
        }

        private const bool SUPPORT_LDX_2 = true;

        /// <summary>
        /// Keyed by gateway URL and guarded by locking the table itself, since a plain Dictionary
        /// is not thread safe.
        /// </summary>
        private Dictionary<string, DataSourceInfo> dataSourceInfoTable = new Dictionary<string, DataSourceInfo>();

        private static readonly WebServiceManager m_instance = new WebServiceManager();

        private WebServiceManager()
        {
        }

        public static WebServiceManager Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Each typed getter runs the shared GetService and casts with as, so a missing proxy or
        /// one of another type yields null instead of an exception.
        /// </summary>
        public GalnoVex.Communications.CCSv1.CCS GetCCSService(IDataSource datasource, bool createService)
        {
            return GetService(datasource, ServiceType.CCS, createService) as CcsService;
        }

        public GalnoVex.Communications.rdsv821.RDS GetRDSService(IDataSource datasource, bool createService)
        {
            return GetService(datasource, ServiceType.RDS, createService) as RdsService;
        }

        public GalnoVex.Communications.rdsv85.ReportDataService GetCMSService(IDataSource datasource, bool createService)
        {
            return GetService(datasource, ServiceType.CMS, createService) as RerportDataServiceWrapper;
        }

        /// <summary>
        /// Under the table lock, CCS proxies are kept one per gateway in m_service and reused. RDS
        /// and CMS proxies are created anew on every createService true call and appended to the
        /// list. With createService false nothing is created: CCS returns the stored proxy, the
        /// others the first matching list entry, and an unknown gateway gives null.
        /// </summary>
        Object GetService(IDataSource datasource, ServiceType type, Boolean createService)
        {
            string dsURL = datasource.Gateway;
            Object service = null;
            lock (dataSourceInfoTable)
            {
                if (!dataSourceInfoTable.ContainsKey(dsURL))
                {
                    if (createService)
                    {
                        service = CreateService(datasource, type);
                        DataSourceInfo info = new DataSourceInfo(datasource);
                        // A first CCS proxy goes into both m_service and the list; other types go
                        // only into the list.
                        if (type == ServiceType.CCS)
                        {
                            info.SetService(service);
                        }
                        info.AddService(service);
                        dataSourceInfoTable.Add(dsURL, info);
                    }
                }
                else
                {
                    DataSourceInfo dsi = dataSourceInfoTable[dsURL];
                    // An entry can exist without a CCS proxy, for instance when GetLDXVersion
                    // created it first, so a null m_service is filled here on demand.
                    if (type == ServiceType.CCS)
                    {
                        Object ccs = dsi.GetService();
                        if (ccs == null)
                        {
                            if(createService)
                            {
                                service = CreateService(datasource, type);
                                dsi.SetService(service);
                            }
                        }
                        else
                        {
                            service = ccs;
                        }
                    }
                    else
                    {
                        if(createService)
                        {
                            service = CreateService(datasource, type);
                            dsi.AddService(service);
                        }
                        else
                        {
                            // Without createService the first existing proxy of the requested
                            // type in the list is returned, or null if there is none.
                            foreach (Object s in dsi.GetServiceList())
                            {
                                if ((type == ServiceType.RDS && s is RdsService) || (type == ServiceType.CMS && s is RerportDataServiceWrapper))
                                {
                                    service = s;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return service;
        }

        /// <summary>
        /// The data source is cast to C8DataSource, and each proxy constructor reads Gateway from
        /// it, so the data source must be a C8DataSource. Any type other than CCS, RDS or CMS gives
        /// null.
        /// </summary>
        Object CreateService(IDataSource datasource, ServiceType type)
        {
            if (type == ServiceType.CCS)
            {
                return new CcsService(datasource as C8DataSource);
            }
            else if (type == ServiceType.RDS)
            {
                return new RdsService(datasource as C8DataSource);
            }
            else if (type == ServiceType.CMS)
            {
                return new RerportDataServiceWrapper(datasource as C8DataSource);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Picks the proxy family from the server's API level: 2 or more gives the CMS wrapper, 1
        /// the RDS proxy, and anything lower the CCS proxy. The first call for a gateway may issue
        /// an HTTP probe through GetLDXVersion.
        /// </summary>
        public Object GetService(IDataSource datasource, bool createService)
        {
            Object service = null;

            int ldxVersion = GetLDXVersion(datasource);
            if(ldxVersion >= 2)
            {
                service = GetCMSService(datasource, createService);
            }
            else if(ldxVersion == 1)
            {
                service = GetRDSService(datasource, createService);
            }
            else
            {
                service = GetCCSService(datasource, createService);
            }

            return service;
        }

        /// <summary>
        /// Creates an empty table entry for a new gateway, so the version cache lives alongside
        /// that gateway's proxies. The probe itself runs after the table lock is released, so a
        /// slow server does not hold up callers for other gateways.
        /// </summary>
        public int GetLDXVersion(IDataSource datasource)
        {
            string dsURL = datasource.Gateway;

            DataSourceInfo dataSourceInfo = null;
            lock (dataSourceInfoTable)
            {
                if (dataSourceInfoTable.ContainsKey(dsURL))
                {
                    dataSourceInfo = dataSourceInfoTable[dsURL];
                }
                else
                {
                    dataSourceInfo = new DataSourceInfo(datasource);
                    dataSourceInfoTable.Add(dsURL, dataSourceInfo);
                }
            }

            return dataSourceInfo.GetLDXVersion();
        }

        /// <summary>
        /// Pass-throughs to the gateway's pool. A release must use a data source with the same
        /// gateway as the acquire, since another gateway's pool ignores objects it never lent out.
        /// </summary>
        public Object AcquireServiceObject(IDataSource ds, ServiceType type)
        {
            return ServiceObjectPool.GetInstance(ds).AcquireServiceObject(type);
        }

        public void ReleaseServiceObject(IDataSource ds, Object service)
        {
            ServiceObjectPool.GetInstance(ds).ReleaseServiceObject(service);
        }
    }

}
