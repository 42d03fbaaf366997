using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotCache'.
	/// </summary>
	public class PivotCache : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotCache
	{
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// One table per wrapper type, shared by every instance. Create consults it so that the
        /// same COM object keeps mapping to the same wrapper for as long as that wrapper stays
        /// alive.
        /// </summary>
        private static WrapperDictionary<PivotCache> s_Instances = new WrapperDictionary<PivotCache>();
        private Microsoft.Office.Interop.Excel.PivotCache m_obj;
        /// <summary>
        /// Kept so the finalizer can remove exactly the entry this instance added to s_Instances.
        /// </summary>
        private WeakWrapper<PivotCache> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotCache Create(Microsoft.Office.Interop.Excel.PivotCache obj)
        {
            // Stays null when obj is null, so callers can pass a missing COM reference straight
            // through and get null back instead of an exception.
            PivotCache rc = null;

            if (obj != null)
            {
                // The key is built around the COM object itself, so two calls with the same object
                // look up the same entry.
                WeakKey wk = new WeakKey(obj);
                // Reuse comes first: a wrapper that is still alive is returned, so callers can
                // compare wrappers by reference.
                rc = s_Instances.Find(wk);
                // A miss means either no wrapper was ever made or the earlier one has been
                // collected. The constructor registers the new one, so the next call finds it.
                if (rc == null)
                    rc = new PivotCache(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotCache Create(object obj)
        {
            // An object that is not the interop type is returned only if it already is a
            // PivotCache wrapper, so passing a wrapper back in gives that same wrapper. Null, or
            // any other type, yields null rather than throwing.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotCache))
                return obj as PivotCache;
            // This goes through the typed overload, so the lookup table is used here too.
            return Create(obj as Microsoft.Office.Interop.Excel.PivotCache);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
		private PivotCache(Microsoft.Office.Interop.Excel.PivotCache obj, WeakKey key)
		{
			m_obj			= obj;
			// The key from Create is reused rather than rebuilt, so the entry added here matches
			// what Find looked up.
			m_WeakWrapper	= new WeakWrapper<PivotCache>(key, this);
			// Registration must happen inside the constructor; otherwise a second Create for the
			// same object would build a duplicate wrapper.
			s_Instances.Add(m_WeakWrapper);
		}

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotCache()
        {
            // Runs only when the garbage collector finalizes this wrapper. Until then the entry
            // stays in the table, and afterwards a later Create builds a fresh wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'ADOConnection'
		/// </summary>
		public object ADOConnection
		{
			get	{  return m_obj.ADOConnection;  }
		}

        /// <summary>
        /// Auto-converted member.  Original member name: 'Application'
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                // Each call re-wraps the value returned now. Application.Create is expected to
                // hand back a shared wrapper for the same object rather than a new one each time.
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'BackgroundQuery'
		/// </summary>
		public bool BackgroundQuery
		{
			get	{  return m_obj.BackgroundQuery;  }
			set	{  m_obj.BackgroundQuery = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'CommandText'
		/// </summary>
		public object CommandText
		{
			get	{  return m_obj.CommandText;  }
			set	{  m_obj.CommandText = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'CommandType'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlCmdType CommandType
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlCmdType)m_obj.CommandType;  }
			set	{  m_obj.CommandType = (Microsoft.Office.Interop.Excel.XlCmdType)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Connection'
		/// </summary>
		public object Connection
		{
			get	{  return m_obj.Connection;  }
			set	{  m_obj.Connection = value;  }
		}

        /// <summary>
        /// Auto-converted member.  Original member name: 'CreatePivotTable'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotTable CreatePivotTable(object TableDestination, object TableName, object ReadData, object DefaultVersion)
        {
            // The optional arguments are passed through unchanged as objects. The resulting pivot
            // table comes back wrapped, not as the raw COM object.
            return Prirevia.Office.Excel.PivotTable.Create(m_obj.CreatePivotTable(TableDestination, TableName, ReadData, DefaultVersion));
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Creator'
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'EnableRefresh'
		/// </summary>
		public bool EnableRefresh
		{
			get	{  return m_obj.EnableRefresh;  }
			set	{  m_obj.EnableRefresh = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Index'
		/// </summary>
		public int Index
		{
			get	{  return m_obj.Index;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'IsConnected'
		/// </summary>
		public bool IsConnected
		{
			get	{  return m_obj.IsConnected;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'LocalConnection'
		/// </summary>
		public object LocalConnection
		{
			get	{  return m_obj.LocalConnection;  }
			set	{  m_obj.LocalConnection = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'MaintainConnection'
		/// </summary>
		public bool MaintainConnection
		{
			get	{  return m_obj.MaintainConnection;  }
			set	{  m_obj.MaintainConnection = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'MakeConnection'
		/// </summary>
		public void MakeConnection()
		{
			 m_obj.MakeConnection();
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'MemoryUsed'
		/// </summary>
		public int MemoryUsed
		{
			get	{  return m_obj.MemoryUsed;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'MissingItemsLimit'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotTableMissingItems MissingItemsLimit
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlPivotTableMissingItems)m_obj.MissingItemsLimit;  }
			set	{  m_obj.MissingItemsLimit = (Microsoft.Office.Interop.Excel.XlPivotTableMissingItems)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'OLAP'
		/// </summary>
		public bool OLAP
		{
			get	{  return m_obj.OLAP;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'OptimizeCache'
		/// </summary>
		public bool OptimizeCache
		{
			get	{  return m_obj.OptimizeCache;  }
			set	{  m_obj.OptimizeCache = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'QueryType'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlQueryType QueryType
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlQueryType)m_obj.QueryType;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'RecordCount'
		/// </summary>
		public int RecordCount
		{
			get	{  return m_obj.RecordCount;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Recordset'
		/// </summary>
		public object Recordset
		{
			get	{  return m_obj.Recordset;  }
			set	{  m_obj.Recordset = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Refresh'
		/// </summary>
		public void Refresh()
		{
			 m_obj.Refresh();
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'RefreshDate'
		/// </summary>
		public System.DateTime RefreshDate
		{
			get	{  return m_obj.RefreshDate;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'RefreshName'
		/// </summary>
		public string RefreshName
		{
			get	{  return m_obj.RefreshName;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'RefreshOnFileOpen'
		/// </summary>
		public bool RefreshOnFileOpen
		{
			get	{  return m_obj.RefreshOnFileOpen;  }
			set	{  m_obj.RefreshOnFileOpen = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'RefreshPeriod'
		/// </summary>
		public int RefreshPeriod
		{
			get	{  return m_obj.RefreshPeriod;  }
			set	{  m_obj.RefreshPeriod = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'ResetTimer'
		/// </summary>
		public void ResetTimer()
		{
			 m_obj.ResetTimer();
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'RobustConnect'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlRobustConnect RobustConnect
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlRobustConnect)m_obj.RobustConnect;  }
			set	{  m_obj.RobustConnect = (Microsoft.Office.Interop.Excel.XlRobustConnect)value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SaveAsODC'
		/// </summary>
		public void SaveAsODC(string ODCFileName, object Description, object Keywords)
		{
			 m_obj.SaveAsODC(ODCFileName, Description, Keywords);
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SavePassword'
		/// </summary>
		public bool SavePassword
		{
			get	{  return m_obj.SavePassword;  }
			set	{  m_obj.SavePassword = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SourceConnectionFile'
		/// </summary>
		public string SourceConnectionFile
		{
			get	{  return m_obj.SourceConnectionFile;  }
			set	{  m_obj.SourceConnectionFile = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SourceData'
		/// </summary>
		public object SourceData
		{
			get	{  return m_obj.SourceData;  }
			set	{  m_obj.SourceData = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SourceDataFile'
		/// </summary>
		public string SourceDataFile
		{
			get	{  return m_obj.SourceDataFile;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'SourceType'
		/// </summary>
        public Prirevia.Office.Framework.Excel.XlPivotTableSourceType SourceType
		{
			get	{  return (Prirevia.Office.Framework.Excel.XlPivotTableSourceType)m_obj.SourceType;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Sql'
		/// </summary>
		public object Sql
		{
			get	{  return m_obj.Sql;  }
			set	{  m_obj.Sql = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'UseLocalConnection'
		/// </summary>
		public bool UseLocalConnection
		{
			get	{  return m_obj.UseLocalConnection;  }
			set	{  m_obj.UseLocalConnection = value;  }
		}
	}
}
