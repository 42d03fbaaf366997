/*
 * Contract for the object that owns the data sources. It raises events for additions, logon,
 * logoff and refresh, and carries shared settings such as timeouts, row and member limits, chunk
 * size and cache mode. It also finds sources by provider and connection string, adds and deletes
 * servers, and stores settings, reloads and shuts down.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework.Communications;

namespace Prirevia.Office.Framework.DataSource
{
    public interface IDataSourceManager
    {
        event EventHandler<AddDataSourceEventArgs> AddDataSource;
        event EventHandler<LogOnEventArgs> OnLogOn;
        event EventHandler OnLogOff;
        event EventHandler Refresh;
        bool ClearCache { get; set; }
        bool CheckFBAC { get; set; }
        bool EnableSSO { get; set; }
        bool UseGzipCompression { get; set; }
        int ConnectTimeout { get; }
        int RequestTimeout { get; }
        int MemberLimit { get; set; }
        int DataRowLimit { get; set; }
        int ChunkSize { get; set; }
        string InternalApiVersion { get; set; }
        int LogoffTimeout { get; set; }
        bool ForbidUI { get; set; }
        DataCacheMode DataCacheMode { get; set; }
        SharedCredentialManager SharedCredentialManager { get; }
        List<IDataSource> Datasources { get; }
        List<IDataSource> GetSuportingSources<I>() where I : class;
        /// <summary>
        /// AutomationServer calls this with a null provider and a server URL as connectionString,
        /// and treats a null result as server not found.
        /// </summary>
        IDataSource GetDatasource(string provider, string connectionString);
        IDataSource GetDatasource(string provider, string connectionString, bool addServer);
        IEnumerable<IDataSource> GetDataSources(string provider);
        List<IDataSourceInfo> GetDataSources();
        void AddServers(List<ConnectionInfo> serversToAdd);
        void DeleteServers(List<ConnectionInfo> serversToDelete);
        /// <summary>
        /// Success is the bool result, and the data source comes back through server.
        /// </summary>
        bool LogOn(string dsType, string connectionString, string serverName, out IDataSource server);
        void LogOff();
        void StoreSettings();
        void ShutDown();
        int Reload();
    }
}
