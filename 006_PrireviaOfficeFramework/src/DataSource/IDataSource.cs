/*
 * Contract for one data source: connection and logon, capability lookup through Supports and
 * GetInterface, function execution, version checks, server lists, and logon and logoff events.
 * AutomationServer gets instances from IDataSourceManager.GetDatasource and calls Logon,
 * SetHttpAuthenticationCredentials, ExecuteFunction and GetInterface<IContentStore>.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource
{
    public interface IDataSource : IComparable
    {
        string DataSourceType { get; }
        void Connect(string hostname);
        bool Supports<I>() where I : class;
        I GetInterface<I>() where I : class;
        IDataSourceManager DataSourceManager { get; set; }
        bool EnableSSO { get; set; }
        string FriendlyName { get; set; }
        string Gateway { get; }
        string LogonUrl { get; }
        string ToString();
        void LogOff();
        /// <summary>
        /// Both parameters are optional, so a bare Logon() uses LogonType.Default with no
        /// properties.
        /// </summary>
        bool Logon(LogonType logonType = LogonType.Default, DataSourcePropertiesCollection properties = null);
        void ExecuteFunction(string host, string server, string name, params object[] args);
        bool HandleException(Exception ex);
        [Obsolete("Use Supports")]
        bool SupportsContentStore { get; }
        [Obsolete("Use GetInterface<I>")]
        IContentStore ContentStore { get; }
        [Obsolete("Use Supports")]
        bool SupportsDataProvider { get; }
        void SetHttpAuthenticationCredentials(string username, string password);
        bool IsVersionGreaterEqual(string testVersion);
        string GetDataSourceVersionNumber();
        IList<string> GetServerList();
        bool SingleCube { get; }
        long LastUsed { get; set; }
        int WasInactive { get; set; }
        event EventHandler<LogOnEventArgs> LogOnEvent;
        event EventHandler LogOffEvent;
        string GetServerCase(string server);
    }
}
