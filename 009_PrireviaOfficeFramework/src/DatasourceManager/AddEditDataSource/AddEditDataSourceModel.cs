/*
 * Backs the add/edit data source dialog by wrapping a parent data source manager model: it lists
 * types, checks for taken names and hosts, and forwards delete, save, test and error-text requests
 * to the parent. The friendly-name and host-name lists are snapshots taken once in the
 * constructor, so deletes or saves made through this object never update them. Each successful
 * save records its server name for the System property.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.DatasourceManager.AddEditDataSource
{
    public class AddEditDataSourceModel
    {
        #region Private Member Variables

        private IDataSourceManagerModel m_Model;
        private List<string> m_ExistingFriendlyNames = new List<string>();
        private List<string> m_ExistingHostNames = new List<string>();
        /// <summary>
        /// Stays empty until the first successful save; a failed save keeps the previous value.
        /// </summary>
        private string m_LastSystemSaved = string.Empty;
        #endregion
        #region Constructor

        public AddEditDataSourceModel(IDataSourceManagerModel parentmodel)
        {
            m_Model = parentmodel;
            foreach (ConnectionInfo connectiondata in m_Model.GetDataSources())
            {
                m_ExistingFriendlyNames.Add(connectiondata.FriendlyName);
                m_ExistingHostNames.Add(connectiondata.HostName);
            }
        }
        #endregion

        public string[] GetDSTypes()
        {
            return m_Model.GetDataSourceTypes();
        }

        public bool DoesFriendlyExist(string friendlyName)
        {
            // List Contains uses case-sensitive string equality, so "Prod" does not match an
            // existing "prod".
            return m_ExistingFriendlyNames.Contains(friendlyName);
        }

        public bool DoesHostInfoExist(string hostName)
        {
            return m_ExistingHostNames.Contains(hostName);
        }
        public void Delete(string friendlyName)
        {
            m_Model.DeleteDataSource(friendlyName);
        }

        public bool Save(string dsType, string serverName, string friendlyName)
        {
            if (m_Model.SaveNewDataSource(friendlyName, dsType, serverName))
            {
                // Only set when the parent reports success, so System always reflects the last
                // save that worked.
                m_LastSystemSaved = serverName;
                return true;
            }            
            return false;
        }

        public bool Test(String dsType, String serverName, String friendlyName)
        {
            // This ConnectionInfo exists only for the test call and is not added to the snapshot
            // lists.
            ConnectionInfo info = new ConnectionInfo(serverName, dsType, friendlyName, 0, 0);
            return m_Model.TestConnection(info);
        }
        #region Properties

        /// <summary>
        /// The URL of the successfully 
        /// saved data source.
        /// </summary>
        public string System
        {
            get { return m_LastSystemSaved; }
        }
        #endregion

        public string GetErrorString(TestConnectionException ex)
        {
            return m_Model.GetTestConnectionErrorString(ex);
        }
    }
}
