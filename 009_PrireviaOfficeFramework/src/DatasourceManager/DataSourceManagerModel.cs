/*
 * Mirrors the data sources of an IDataSourceManager in a dictionary and raises events when that
 * set changes, while passing add, delete and connection-test calls through to the manager. The
 * constructor fills the dictionary from the manager's Datasources. SaveNewDataSource and
 * DeleteDataSource call the manager and then Refresh, which compares the manager's list with the
 * dictionary. Refresh raises AddDataSource for each new key and RefreshList when an entry changed
 * or the counts differ. TestConnection calls GetDataSourceTypes first, so the friendly-name lookup
 * table is rebuilt before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.DatasourceManager
{
	class DataSourceManagerModel : IDataSourceManagerModel
    {

		public event EventHandler<DataSourceManagerEventArgs> AddDataSource;
		public event EventHandler RefreshList;
		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so two sources that share a Gateway make
		/// UpdateDataSourceList throw.
		/// </summary>
		private Dictionary<string, IDataSource> m_DataSourceDict = new Dictionary<string, IDataSource>();
		private IDataSourceManager m_Manager;
		/// <summary>
		/// Filled only by GetDataSourceTypes and keyed by each IDataSourceInfo's friendly name;
		/// TestConnection reads it after rebuilding it.
		/// </summary>
		private Dictionary<string, IDataSourceInfo> m_DataSourceInfo = new Dictionary<string, IDataSourceInfo>();

		public DataSourceManagerModel(IDataSourceManager manager)
		{
			this.m_Manager = manager;
			UpdateDataSourceList();
		}

		private void Refresh()
		{
			bool bAdded = false;
			bool bRemoved = false;
			int idxFound = 0;

			//Check for and add new servers
			for (int idxRead = 0; idxRead < m_Manager.Datasources.Count; idxRead++)
			{

				IDataSource ds = m_Manager.Datasources[idxRead];
				ConnectionInfo conInfo = new ConnectionInfo(ds);
				if (!m_DataSourceDict.ContainsKey(conInfo.HostName))
				{
					m_DataSourceDict.Add(conInfo.HostName, ds);
					if (AddDataSource != null)
					{
						AddDataSource(this, new DataSourceManagerEventArgs(conInfo));
					}
					bAdded = true;
				}
				else
				{
					//check that the server has all the same properties as ds
					IDataSource prevDS = m_DataSourceDict[conInfo.HostName];
					// When a known key's friendly name or type differs, the stored source is
					// replaced and counted as a change, so RefreshList fires without
					// AddDataSource.
					if (conInfo.FriendlyName != prevDS.FriendlyName ||
						 conInfo.DataSource != prevDS.DataSourceType)
					{
						m_DataSourceDict[conInfo.HostName] = ds;
						bRemoved = true;
					}
				}
				idxFound++;
			}

			// idxFound ends equal to the manager's source count; if the dictionary holds more, for
			// example 3 stored against 2 in the manager, some entry has gone and the list must
			// refresh.
			bRemoved = bRemoved || (idxFound != m_DataSourceDict.Count);
			if (bAdded)
			{
				UpdateDataSourceList();
			}
			if ((bRemoved) & RefreshList != null)
			{
				RefreshList(this, new EventArgs());
			}
		}

		public void UpdateDataSourceList()
		{
			m_DataSourceDict.Clear();
			foreach (IDataSource ds in m_Manager.Datasources)
			{
				m_DataSourceDict.Add(ds.Gateway, ds);
			}
		}

		public IEnumerable<ConnectionInfo> GetDataSources()
		{
			foreach (IDataSource ds in m_DataSourceDict.Values)
			{
				yield return new ConnectionInfo(ds);
			}
		}

		public bool TestConnection(ConnectionInfo source)
		{
			if (string.IsNullOrEmpty(source.DataSource.Trim()))
			{
				throw new ArgumentNullException(Resource.getMessage("MSG_COLUMNDATASOURCE"));
			}
			if (string.IsNullOrEmpty(source.HostName.Trim()))
			{
				throw new ArgumentNullException(Resource.getMessage("MSG_COLUMNSYSTEM_URL"));
			}
			GetDataSourceTypes();
			IDataSourceInfo collector = null;
			bool bConnected = false;
			// The source's DataSource string is passed through Resource.getMessage before the
			// lookup; a type with no match returns false rather than throwing.
			if (m_DataSourceInfo.TryGetValue(Resource.getMessage(source.DataSource), out collector))
			{
				bConnected = collector.TestConnection(this.m_Manager, source.HostName);
			}

			return bConnected;
		}

		public string GetTestConnectionErrorString(TestConnectionException ex)
		{
			switch (ex.ExceptionType)
			{
				case TestConnectionExceptionEnum.InvalidUri:
					return Resource.getMessage("ERR_INVALIDURI");
				case TestConnectionExceptionEnum.InvalidUriScheme:
					return Resource.getMessage("ERR_INVALIDURISCHEME");
				case TestConnectionExceptionEnum.WebException:
					return Resource.getMessage("ERR_TESTWEBEXC");
				case TestConnectionExceptionEnum.Timeout:
					return Resource.getMessage("ERR_TESTTIMEOUT");
				default:
					return Resource.getMessage("ERR_TESTWEBUNKOWN");
			}
		}

		public string[] GetDataSourceTypes()
		{
			m_DataSourceInfo.Clear();
			List<string> ds = new List<string>();

			foreach (IDataSourceInfo dsInfo in m_Manager.GetDataSources())
			{
				m_DataSourceInfo.Add(dsInfo.GetFriendlyName().ToString(), dsInfo);
				// Insert at index 0 yields the names in reverse of the manager's order, and with
				// no types the method returns null rather than an empty array.
				ds.Insert(0, dsInfo.GetFriendlyName().ToString());
			}
			if (ds.Count <= 0)
				return null;
			return ds.ToArray();
		}

		public bool SaveNewDataSource(string friendlyName, string type, string serverURI)
		{
			List<ConnectionInfo> addSources = new List<ConnectionInfo>();

			foreach (IDataSourceInfo dsInfo in m_Manager.GetDataSources())
			{
				// If no friendly name matches, the host is not validated and the given type string
				// is saved unchanged.
				if (type == dsInfo.GetFriendlyName())
				{
					//validate serverURI
					if (!dsInfo.ValidateHost(serverURI))
					{
						return false;
					}
					type = dsInfo.GetDSName();
					break;
				}
			}

			ConnectionInfo source = new ConnectionInfo(serverURI, type, friendlyName, 0, 0);

			addSources.Add(source);
			m_Manager.AddServers(addSources);
			Refresh();
			return true;
		}

		private ConnectionInfo GetDataSourceInfo(String friendlyName)
		{
			foreach (ConnectionInfo cInfo in GetDataSources())
			{
				if (cInfo.FriendlyName == friendlyName)
				{
					return cInfo;
				}
			}
			// An unknown friendly name yields a placeholder with host "NONEXIST", which
			// DeleteDataSource still passes to DeleteServers.
			return new ConnectionInfo("NONEXIST", null, null, 0, 0);
		}

		/// <summary>
		/// Delete datasource, save changes
		/// </summary>
		public void DeleteDataSource(string friendlyName)
		{
			List<ConnectionInfo> removeSources = new List<ConnectionInfo>();

			ConnectionInfo source = GetDataSourceInfo(friendlyName);
			removeSources.Add(source);
			m_Manager.DeleteServers(removeSources);
			Refresh();
			// The dictionary is rebuilt after Refresh so the deleted entry is dropped, and
			// RefreshList then fires whether or not anything was removed.
			UpdateDataSourceList();
			if (RefreshList != null)
			{
				RefreshList(this, new EventArgs());
			}
		}


	}
}
