using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.DatasourceManager
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Model side of the data source manager. The view raises the user's requests, and this model
    /// stores, deletes and tests connections.
    /// </summary>
    public interface IDataSourceManagerModel
    {
        IEnumerable<ConnectionInfo> GetDataSources();
        /// <summary>
        /// Returns a bool, so a rejected save can be reported to the caller instead of thrown.
        /// </summary>
        bool SaveNewDataSource(string friendlyName, string type, string serverURI);

        /// <param name="friendlyName">friendly name of the datasource to delete</param>
        void DeleteDataSource(string friendlyName);
        /// <summary>
        /// Tries to connect using the connection information provided.
        /// Note - this function must be synchronous, the results of the 
        /// test connection are used to display the panel/control appropriately.
        /// </summary>
        /// <returns>True if the connection succeeded.</returns>
        bool TestConnection(ConnectionInfo source);
        /// <summary>
        /// Explains why the test connection failed.
        /// </summary>
        /// <param name="ex">TestConnectionException with information about the specific error</param>
        /// <returns>A string to display to the user.</returns>
        string GetTestConnectionErrorString(TestConnectionException ex);
        /// <summary>
        /// Get the server types for populating Type combobox
        /// </summary>
        string[] GetDataSourceTypes();
        /// <summary>
        /// Lets the model ask for a new data source. RefreshList tells listeners that the stored
        /// list has changed and should be reloaded.
        /// </summary>
        event EventHandler<DataSourceManagerEventArgs> AddDataSource;
        event EventHandler RefreshList;
    }
}
