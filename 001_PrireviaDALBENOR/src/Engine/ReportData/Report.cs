#region --- Using ---

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;

using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Property;
using Prirevia.DALBENOR.Utility.Serialization;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Resource = Prirevia.DALBENOR.Utility.Resource;

#endregion

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Represents a Prirevia Report
	/// </summary>
	[Serializable]
	public class Report : IDataRequest, ISerializable
	{
		#region --- Fields ---
		//used to identify a report
		protected string m_GUID = Guid.NewGuid().ToString();

		protected string m_DataSourceURL = string.Empty;
		protected string m_PortalProviderID = string.Empty;
		protected string m_PortalProvider = string.Empty;
		protected string m_PPSearchPath = string.Empty;
		protected string m_StoreID = string.Empty;
		protected string m_PortalReportID = string.Empty;
		protected string m_PortalReportName = string.Empty;
		private string m_promptID = string.Empty;

		protected string m_ID = string.Empty;
		protected string m_Name = string.Empty;
		protected string m_UniqueName = string.Empty;  //used to uniquely identify a report
		protected bool m_IsParentReport = false;
		protected Report m_ParentReport;
		protected string m_ParentReportGUID = string.Empty;
		protected bool m_IsEmbeddedReport = false;
		protected string m_Type = string.Empty;
		protected string m_URL = string.Empty;
		private int m_DSVersion = 0;
		protected PortalEnum m_Report_Type = PortalEnum.Crn;

		protected DateTime m_LastUpdated = DateTime.Now;
		protected ArrayList m_Pages = new ArrayList();
		[NonSerialized]
		protected Hashtable m_Styles = new Hashtable();

		[NonSerialized]
		protected bool m_NeedsUpdate = false;

		protected PromptsCollection m_Prompts;
		protected ReportPageBreakType m_PageBreakType = ReportPageBreakType.None;
		protected string m_StartLocation = string.Empty;
		protected string m_AppendLocation = string.Empty;
		protected string m_BottomLocation = string.Empty;

		protected string m_Exception = string.Empty;
		protected ReportStateType m_State;

		protected Layout m_Layout;

		protected ReportVersionType m_VersionType = ReportVersionType.Run;
		protected string m_VersionName = string.Empty;
		protected string m_CurrentVersion = Resource.getMessage("PROP_VERSION_RUN");
		protected string m_BurstKey = string.Empty;
		[NonSerialized]
		protected List<string> m_ReportVersions = new List<string>();
		[NonSerialized]
		protected ArrayList m_BurstKeys = new ArrayList();
		[NonSerialized]
		protected bool m_IsRunnable = true;
		[NonSerialized]
		protected bool m_ViewOutputVersions = true;

		//34636
		private bool m_SupportSoftPageBreaks = false;

		private PropGridProperty m_Prop_PortalReportID;
		private PropGridProperty m_Prop_ReportName;
		private PropGridProperty m_Prop_Datasource;
		private PropGridProperty m_Prop_PromptUpdateMethod;

		#endregion

		#region --- Constructors ---

		/// <summary>
		/// Public constructor of the Report object
		/// </summary>
		public Report()
		{
			//47983 and HF1580 and 47299: sometimes a page break is created using add Page which adds a page to this report.  Then
			//LoadAction in ReportManager creates a new report.  This causes two pages which looks like there is a problem when there is not.
			UniqueName = Service.UIManager.ReportMgr.GetUniqueReportId();
		}

		/// <summary>
		/// Serialized store constructor of the Report object
		/// 
		/// It is marked this way because when it is created, it will signal
		/// the UI that a report has been loaded and must then sync up with 
		/// it's current state
		/// </summary>
		/// <param name="info">The serialized object's info</param>
		/// <param name="context">Serialization Context</param>
		public Report(SerializationInfo info, StreamingContext context)
		{
			m_DSVersion = SerializationHelper.GetInt32(info, "m_DSVersion", 0);
			m_SupportSoftPageBreaks = SerializationHelper.GetBoolean(info, "m_SupportSoftPageBreaks", false);
			m_Layout = SerializationHelper.GetValue(info, "m_Layout", typeof(Layout), null) as Layout;
			m_VersionType = (ReportVersionType)(SerializationHelper.GetInt32(info, "m_VersionType", 0));
			m_VersionName = SerializationHelper.GetString(info, "m_VersionName", string.Empty);
			// A saved report missing this key gets an empty current version, not the resource
			// default the field initializer would set.
			m_CurrentVersion = SerializationHelper.GetString(info, "m_CurrentVersion", string.Empty);
			m_BurstKey = SerializationHelper.GetString(info, "m_BurstKey", string.Empty);
			m_DataSourceURL = SerializationHelper.GetString(info, "m_DataSourceURL", string.Empty);
			m_PageBreakType = (ReportPageBreakType)(SerializationHelper.GetInt32(info, "m_PageBreakType", 0));
			m_StartLocation = SerializationHelper.GetString(info, "m_StartLocation", string.Empty);
			m_BottomLocation = SerializationHelper.GetString(info, "m_BottomLocation", string.Empty);//HF1367
			m_Prompts = SerializationHelper.GetValue(info, "m_Prompts", typeof(PromptsCollection), null) as PromptsCollection;
			m_Report_Type = (PortalEnum)(SerializationHelper.GetInt32(info, "m_Report_Type", (int)PortalEnum.Crn));
			m_UniqueName = SerializationHelper.GetString(info, "m_UniqueName", string.Empty);

			// These keys are read with info directly and no default, so every saved report must
			// contain them or deserialization throws. The keys read through SerializationHelper
			// may be missing and fall back to the defaults given.
			m_GUID = info.GetString("m_GUID");
			m_ID = info.GetString("m_ID");

			m_Name = info.GetString("m_Name");
			m_Pages = info.GetValue("m_Pages", typeof(ArrayList)) as ArrayList;
			m_PortalProvider = info.GetString("m_PortalProvider");
			m_PortalProviderID = SerializationHelper.GetString(info, "m_PortalProviderID", string.Empty);
			m_PortalReportID = info.GetString("m_PortalReportID");
			m_PPSearchPath = SerializationHelper.GetString(info, "m_PPSearchPath", string.Empty);
			m_PortalReportName = info.GetString("m_PortalReportName");
			m_Type = info.GetString("m_Type");
			m_URL = info.GetString("m_URL");

            // The value is written as ToFileTime(), a long. Reading it back depends on
            // SerializationHelper.GetDate accepting that form.
            m_LastUpdated = SerializationHelper.GetDate(info, "m_LastUpdated", DateTime.Now);

            // These are read back under the keys "m_IsDashboard" and "m_DashboardReportName", not
            // under the field names. The keys must match the ones written in GetObjectData.
            m_IsParentReport = SerializationHelper.GetBoolean(info, "m_IsDashboard", false);
            m_ParentReportGUID = SerializationHelper.GetString(info, "m_DashboardReportName", string.Empty);

			// GetObjectData writes this flag under "m_IsEmbedded", and it is read back under the
			// same key.
			m_IsEmbeddedReport = SerializationHelper.GetBoolean(info, "m_IsEmbedded", false);

			// This restores the same fallback that the Name getter applies. A report saved with no
			// name shows its portal report name.
			if (m_Name == null || m_Name == string.Empty)
			{
				m_Name = m_PortalReportName;
			}
			// This runs after every field is restored, so the upgrade check sees the saved
			// m_DSVersion and the message can use Name. It can show a message box or throw while
			// the report is still being deserialized.
			CheckNeedsUpgrade(m_DataSourceURL);
		}

		#endregion

		#region --- Properties ---

		public string GUID
		{
			get { return m_GUID; }
			set { m_GUID = value; }
		}

		public bool IsParentReport
		{
			get { return m_IsParentReport; }
			set { m_IsParentReport = value; }
		}

		public Report ParentReport
		{
			get { return m_ParentReport; }
			set { m_ParentReport = value; }
		}

		public string ParentReportGUID
		{
			get { return m_ParentReportGUID; }
			set { m_ParentReportGUID = value; }
		}

		public bool IsEmbeddedReport
		{
			get { return m_IsEmbeddedReport; }
			set { m_IsEmbeddedReport = value; }
		}

		public string DataSourceURL
		{
			get { return m_DataSourceURL; }
			set { m_DataSourceURL = value; }
		}

		public string PortalProviderID
		{
			get { return m_PortalProviderID; }
			set { m_PortalProviderID = value; }
		}

		public string PortalProvider
		{
			get { return m_PortalProvider; }
			set { m_PortalProvider = value; }
		}

		public string PPSearchPath
		{
			get { return m_PPSearchPath; }
			set { m_PPSearchPath = value; }
		}

		public string StoreID
		{
			get { return m_StoreID; }
			set { m_StoreID = value; }
		}

		public string SearchPath
		{
			get { return m_PortalReportID; }
			set { m_PortalReportID = value; }
		}

		public string DefaultName
		{
			get { return m_PortalReportName; }
			set { m_PortalReportName = value; }
		}

		public string PromptID
		{
			get { return m_promptID; }
			set { m_promptID = value; }
		}

		public int DataSourceVersion
		{
			get { return m_DSVersion; }
			set { m_DSVersion = value; }
		}

		public bool NeedsUpdate
		{
			get { return m_NeedsUpdate; }
			set { m_NeedsUpdate = value; }
		}

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// The report name, falls back to the portal report name when empty
		/// </summary>
		public string Name
		{
			get
			{
				// The getter writes the fallback into m_Name, so after the first read the portal
				// name is stored as the report name. A null m_Name is not handled here, unlike in
				// the constructor.
				if (m_Name == string.Empty)
				{
					m_Name = m_PortalReportName;
				}
				return m_Name;
			}
			set { m_Name = value; }
		}

		public string UniqueName
		{
			get { return m_UniqueName; }
			set { m_UniqueName = value; }
		}

		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		[Obsolete("URL is not persisted, you  must generate it at runtime.", true)]
		public string URL
		{
			get { return m_URL; }
			set { m_URL = value; }
		}

		public PortalEnum ReportType
		{
			get { return m_Report_Type; }
			set { m_Report_Type = value; }
		}

		public DateTime LastUpdated
		{
			get { return m_LastUpdated; }
			set { m_LastUpdated = value; }
		}

		public ArrayList Pages
		{
			get { return m_Pages; }
			set { m_Pages = value; }
		}

		public Hashtable Styles
		{
			get { return m_Styles; }
			set { m_Styles = value; }
		}

		public PromptsCollection Prompts
		{
			get { return m_Prompts; }
			set { m_Prompts = value; }
		}

		public ReportPageBreakType PageBreakType
		{
			get { return m_PageBreakType; }
			set { m_PageBreakType = value; }
		}

		public string StartLocation
		{
			get { return m_StartLocation; }
			set { m_StartLocation = value; }
		}

		public string AppendLocation
		{
			get { return m_AppendLocation; }
			set { m_AppendLocation = value; }
		}

		public string BottomLocation
		{
			get { return m_BottomLocation; }
			set { m_BottomLocation = value; }
		}

		public string Exception
		{
			get { return m_Exception; }
		}

		public ReportStateType State
		{
			get { return m_State; }
		}

		public Layout ReportLayout
		{
			get { return m_Layout; }
			set { m_Layout = value; }
		}

		public ReportVersionType VersionType
		{
			get { return m_VersionType; }
			set { m_VersionType = value; }
		}

		public string VersionName
		{
			get { return m_VersionName; }
			set { m_VersionName = value; }
		}

		public string CurrentVersion
		{
			get { return m_CurrentVersion; }
			set { m_CurrentVersion = value; }
		}

		public string BurstKey
		{
			get { return m_BurstKey; }
			set { m_BurstKey = value; }
		}

		public List<string> ReportVersions
		{
			get { return m_ReportVersions; }
			set { m_ReportVersions = value; }
		}

		public ArrayList BurstKeys
		{
			get { return m_BurstKeys; }
			set { m_BurstKeys = value; }
		}

		public bool IsRunnable
		{
			get { return m_IsRunnable; }
			set { m_IsRunnable = value; }
		}

		public bool ViewOutputVersions
		{
			get { return m_ViewOutputVersions; }
			set { m_ViewOutputVersions = value; }
		}

		public bool SupportSoftPageBreaks
		{
			get { return m_SupportSoftPageBreaks; }
			set { m_SupportSoftPageBreaks = value; }
		}

		/// <summary>
		/// True if the report holds a CSV formatted list
		/// </summary>
		public bool CSVFormat
		{
			get { return getCSVListElement() != null; }
		}

		#endregion

		#region --- Public Methods ---

		/// <summary>
		/// Sets the ReportStateType to Success
		/// </summary>
		public void SetSuccess()
		{
			m_State = ReportStateType.Success;
			m_Exception = string.Empty;
		}

		/// <summary>
		/// Sets the ReportStateType to Failure
		/// </summary>
		/// <param name="errMsg">The Error Message that will be displayed</param>
		public void SetFailure(string errMsg)
		{
			m_State = ReportStateType.Failure;
			m_Exception = errMsg;
		}

        /// <summary>
        /// This returns the largest LimitRows among imported elements, or 0 when there are none.
        /// </summary>
        public int getMaxRowLimit()
        {
            int retVal = 0;
            foreach (Page page in Pages)
            {
                foreach (BaseReportElement elem in page.ImportedElements)
                {
                    retVal = Math.Max(elem.LimitRows, retVal);
                }
            }

            return retVal;
        }
        /// <summary>
        /// Add a Page to the report, this will add the page onto the end of the page stack
        /// </summary>
        /// <param name="page">The Page to add</param>
        public void addPage(Page page)
        {
            addPage(page, false);
        }

        /// <summary>
        /// Add a Page to the report, this will add the new page after the last page of the real page
        /// 
        /// Otherwise, the added page will be put at the end of the real page.
        /// </summary>
        /// <param name="page">The Page to add</param>
        public void addPage(Page page, bool order)
        {
            //if doing insert
            if (order)
            {
                // The scan goes backwards so the new page lands after the last page that shares
                // its ID, keeping instances of one page together. With no match the page is
                // appended.
                for (int index = m_Pages.Count - 1; index >= 0; index--)
                {
                    //if it's the same id add after
                    if ((m_Pages[index] as Page).ID.Equals(page.ID))
                    {
                        m_Pages.Insert(index + 1, page);
                        return;
                    }
                }
            }
            m_Pages.Add(page);
        }

		/// <summary>
		/// Gets the number of pages within the report
		/// </summary>
		/// <returns>The Page Count</returns>
		public int getPagesCount()
		{
			return m_Pages.Count;
		}

		/// <summary>
		/// Searches the report's collection of pages by the specified Id and returns the page if found
		/// Otherwise it returns null if not found.
		/// </summary>
		/// <param name="pageId">The page id</param>
		/// <returns>The page with the specified id</returns>
		public Page getPageById(string pageId)
		{
			foreach (Page p in m_Pages)
			{
				if (p.ID == pageId)
				{
					return p;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches the report's collection of pages by the specified Id and instance and returns the page if found
		/// Otherwise it returns null if not found.
		/// </summary>
		/// /// <param name="pageId">The page id</param>
		/// <param name="instance">The page instance</param>
		/// <returns>The page with the specified id</returns>
		public Page getPageByInstanceId(string pageId, int instance)
		{
			foreach (Page p in m_Pages)
			{
				if (p.ID == pageId && p.Instance == instance)
				{
					return p;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches the report's collection of pages by the specified Id and returns the page if any if it's elements  have the id
		/// Otherwise it returns null if not found.
		/// </summary>
		/// <param name="Id">The element id</param>
		/// <returns>The page containing the element with the specified Id</returns>
		public Page getPageByElementId(string Id)
		{
			foreach (Page p in m_Pages)
			{
				foreach (BaseReportElement e in p.AllElements)
				{
					if (e.ObjectId == Id)
					{
						return p;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Searches all report's pages all elements and returns the one with the corrisponding id
		/// 
		/// Otherwise it returns null if not found.
		/// </summary>
		/// <param name="Id">The id to look for</param>
		/// <returns>The element with the matching id</returns>
		public BaseReportElement getReportElementById(string Id)
		{

			foreach (Page p in m_Pages)
			{
				foreach (BaseReportElement e in p.AllElements)
				{
					if (e.ObjectId == Id)
					{
						return e;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Searches all report's pages all elements for the element with the passed element's id
		/// </summary>
		/// <param name="elem">The element to look for</param>
		public void setReportElement(BaseReportElement elem)
		{

			BaseReportElement retVal = getReportElementById(elem.ObjectId);
		}


		/// <summary>
		/// This will remove the pages from the report, starting at specified index and ending at index + count (AKA LASTINDEX)
		/// </summary>
		/// <param name="index">The starting index</param>
		/// <param name="count">The end index to go to</param>
		public void removePageRange(int index, int count)
		{
			// The second argument is a count of pages, not an end index. For example, (2, 3)
			// removes pages 2, 3 and 4. An out-of-range span throws ArgumentException.
			m_Pages.RemoveRange(index, count);
		}

		/// <summary>
		/// Gets all objects that have been rendered
		/// </summary>
		/// <returns>The object ids</returns>
		public string[] getRenderableObjectIds()
		{
			// Null pages and null elements are skipped. An empty report yields an empty array.
			string[] retVal = new string[0];
			ArrayList list = new ArrayList();
			foreach (Page page in m_Pages)
			{
				if (page != null)
				{
					foreach (BaseReportElement elem in page.RenderableElements)
					{
						if (elem != null)
						{
						    list.Add(elem.ObjectId);
						}
					}
				}
			}
			retVal = new string[list.Count];
			list.CopyTo(retVal);
			return retVal;
		}

		/// <summary>
		/// Sets all objects in the report to show in the tree
		/// </summary>
		public void setAllObjectsRenderable()
		{
			foreach (Page page in m_Pages)
			{
				if (page != null)
				{
					foreach (BaseReportElement elem in page.AllElements)
					{
						// Only elements with a non-empty ID are made visible.
						if (elem != null && !String.IsNullOrEmpty(elem.ID))
						{
							elem.ShowItem = true;
						}
					}
				}
			}
		}

		public Widget GetParentWidget()
		{
			// This requires ParentReport to be set whenever IsEmbeddedReport is true. The widget
			// is matched by the embedded report's GUID.
			if (IsEmbeddedReport)
			{
				foreach (Page page in ParentReport.Pages)
				{
					foreach (BaseReportElement elem in page.Bodies)
					{
						if (elem is Widget)
						{
							Widget wid = elem as Widget;
							if (wid.GUID == this.GUID)
							{
								return wid;
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the data source from the client
		/// </summary>
		/// <returns>IDataSource</returns>
		public IDataSource getDataSource()
		{
			// This passes null for the datasource name, whereas CheckNeedsUpgrade passes
			// "BIServer".
			return Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, m_DataSourceURL);
		}



		/// <summary>
		/// This stamps the version scheme used by CheckNeedsUpgrade: 3 for 8.3 or higher, 2 for
		/// 8.2, 1 for 8.1. For example, a server at 8.2.5 gives 2. A server below 8.1, or one with
		/// an empty version, throws, so callers must handle ApplicationException.
		/// </summary>
		public void SetDataSourceVersion()
		{
			IDataSource ds = getDataSource();

			// Throw exception of version number is not available to avoid future processing
			//   Note: This string value should never get evaluated
			if (ds.GetDataSourceVersionNumber() == string.Empty)
				throw new ApplicationException("empty data source version number");

			// Check valid version numbers in high to low order
			if (ds.IsVersionGreaterEqual("8.3"))
			{
				this.DataSourceVersion = 3;
				return;
			}
			else if (ds.IsVersionGreaterEqual("8.2"))
			{
				this.DataSourceVersion = 2;
				return;
			}
			else if (ds.IsVersionGreaterEqual("8.1"))
			{
				this.DataSourceVersion = 1;
				return;
			}
			else
				throw new ApplicationException("unknown data source version number");
		}

		#endregion

		#region --- Event Handlers ---

		private void m_Prop_PortalReportID_ValueChanged(object sender, EventArgs evt)
		{
			m_PortalReportID = (string)m_Prop_PortalReportID.Value;

			// Each element keeps its own search path. A change here is pushed to every element
			// across all pages.
			foreach (Page p in Pages)
			{
				foreach (BaseReportElement e in p.AllElements)
				{
					if (e != null)
						e.SearchPath = m_PortalReportID;
				}
			}
		}

		private void m_Prop_ReportName_ValueChanged(object sender, EventArgs evt)
		{
			string newname = m_Prop_ReportName.Value.ToString().Trim();
			// An empty name or one equal to the portal default is ignored. A name the report
			// manager rejects is also dropped silently, and the tree is reloaded only when the
			// name is accepted.
			if (newname == null || newname == string.Empty || newname == m_PortalReportName)
			{
				return;
			}

			if (Service.UIManager.ReportMgr.IsValidReportName(newname))
			{
				m_Name = newname;
				Service.UIManager.ReportMgr.ActiveTree.LoadTree();
			}
		}

		private void m_Prop_Datasource_ValueChanged(object sender, EventArgs evt)
		{
			// The upgrade check runs before the new URL is stored. If it throws, the report and
			// its elements keep the old data source.
			string newSource = (string)m_Prop_Datasource.Value;

			CheckNeedsUpgrade(newSource);

			m_DataSourceURL = newSource;

			//need to set the datasource in all elements
			foreach (Page p in Pages)
			{
				foreach (BaseReportElement e in p.AllElements)
				{
					if (e != null)
						e.DataSourceURL = m_DataSourceURL;
				}
			}
		}

		private void m_Prop_PromptUpdateMethod_ValueChanged(object sender, EventArgs evt)
		{
			object newVal = (sender as PropGridProperty).Value;

			//logic for dashboard
			if (IsParentReport)
			{
                foreach (BaseReportElement elemBody in ((Page)Pages[0]).Bodies)
                {
                    try
                    {
                        Report r = Service.UIManager.GetElemReport(elemBody);
                        if (r != null && r.Prompts != null)
                        {
                            r.Prompts.UpdateMethod = (PromptUpdateMethod)newVal;
                        }
                    }
                    catch (Exception e)
                    {
                        Prirevia.Office.Framework.Log.LogException(e);
                    }
                }
			}
			else
			{
				if (Prompts != null)
				{
					Prompts.UpdateMethod = (PromptUpdateMethod)newVal;
				}
			}


		}

		#endregion

		#region --- PropGridable Overridable Implementations

		public PropGridClass Properties()
		{
			ILogEntry entry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());


			PropGridClass propGrid = new PropGridClass();


			PropGridProperty prop;

			string propertyTab = Resource.getMessage("CAT_REPORT");

			m_Prop_ReportName = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_REPORT_NAME"),
												   Name,
												   propertyTab,
												   Resource.getMessage("PROP_DESC_PRIREVIA_REPORT_NAME"),
												   false,
												   true);

			m_Prop_ReportName.ValueChanged += new PropGridProperty.ValueChangedHandler(m_Prop_ReportName_ValueChanged);
			propGrid.Add(m_Prop_ReportName);

			//NEW HF1456
			prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_LAST_UPDATED"),
												   LastUpdated,
												   propertyTab,
												   Resource.getMessage("PROP_DESC_REPORT_UPDATE"),
												   true,
												   true);
			propGrid.Add(prop);

			prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_CURRENT_VERSION"),
												   CurrentVersion,
												   propertyTab,
												   Resource.getMessage("PROP_DESC_REPORT_UPDATE"),
												   true,
												   true);
			propGrid.Add(prop);

			m_Prop_Datasource = new PropGridProperty(Resource.getMessage("PROPERTY_DATASOURCE"),
												   m_DataSourceURL,
												   propertyTab,
												   Resource.getMessage("PROP_DESC_DATASOURCE"),
												   false,
												   true);

			m_Prop_Datasource.ValueChanged += new PropGridProperty.ValueChangedHandler(m_Prop_Datasource_ValueChanged);
			propGrid.Add(m_Prop_Datasource);


			m_Prop_PortalReportID = new PropGridProperty(Resource.getMessage("PROPERTY_SEARCHPATH_PORTAL"),
												   m_PortalReportID,
												   propertyTab,
												   Resource.getMessage("PROPERTY_SEARCHPATH_PORTAL"),
												   false,
												   true);

			m_Prop_PortalReportID.ValueChanged += new PropGridProperty.ValueChangedHandler(m_Prop_PortalReportID_ValueChanged);
			propGrid.Add(m_Prop_PortalReportID);


			string state = string.Empty;
			if (m_State == ReportStateType.Success)
			{
				state = Resource.getMessage("PROPERTY_VALUE_SUCCESS");
			}
			else
			{
				state = Resource.getMessage("PROPERTY_VALUE_FAILURE");
			}

			prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_STATE"),
											state,
											propertyTab,
											Resource.getMessage("PROPERTY_DESC_STATE"),
											true,
											true);
			propGrid.Add(prop);

			prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_ERROR"),
											m_Exception,
											propertyTab,
											Resource.getMessage("PROPERTY_DESC_STATE"),
											true,
											true);
			propGrid.Add(prop);

			VersionsProp versProp = new VersionsProp(this);
			prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_REPORT_VERSION_SEL"),
												   versProp,
												   propertyTab,
												   Resource.getMessage("PROP_DESC_REPORT_VERSION"),
												   false,
												   true);
			propGrid.Add(prop);

			PromptProperties(m_Prompts, propGrid);

			entry.Exit();
			return propGrid;
		}

		public PropGridClass PromptProperties(PromptsCollection prompts, PropGridClass propGrid)
		{
			string propertyTab = Resource.getMessage("CAT_PROMPT");
			PropGridProperty prop = null;
			if (prompts != null)
			{
				//add parent class prompts:
				m_Prop_PromptUpdateMethod = new PropGridProperty(Resource.getMessage("PROPERTY_PROMPT_UPDATE_METHOD"),
																prompts.UpdateMethod,
																propertyTab,
																Resource.getMessage("PROPERTY_PROMPT"),
																false,
																true);

				m_Prop_PromptUpdateMethod.ValueChanged += new PropGridProperty.ValueChangedHandler(m_Prop_PromptUpdateMethod_ValueChanged);

				propGrid.Add(m_Prop_PromptUpdateMethod);

				// SortedList orders the prompts by key. Within each type group the properties then
				// appear in alphabetical prompt order.
				SortedList list = new SortedList(prompts);

				IDictionaryEnumerator myEnumerator = list.GetEnumerator();

				List<PropGridProperty> alwaysPrompts = new List<PropGridProperty>();
				List<PropGridProperty> converter = new List<PropGridProperty>();
				List<PropGridProperty> custom = new List<PropGridProperty>();
				List<PropGridProperty> normal = new List<PropGridProperty>();

				while (myEnumerator.MoveNext())
				{

					if (myEnumerator.Value != null)
					{
						foreach (APromptValue val in myEnumerator.Value as ArrayList)
						{
							// An APromptValue that is neither kind keeps type Normal and adds
							// whatever prop was built before, possibly null.
							PromptValueType type = PromptValueType.Normal;
							if (val is PromptValue)
							{
								PromptValue parameterValue = val as PromptValue;
								type = parameterValue.Type;

								prop = new PropGridProperty(myEnumerator.Key as string,
																parameterValue,
																propertyTab,
																Resource.getMessage("PROPERTY_PROMPT"),
																false,
																true);
							}
							else if (val is PromptValueRange)
							{
								PromptValueRange rangeValue = val as PromptValueRange;

								PromptValueType startType = rangeValue.Start.Type;
								PromptValueType endType = rangeValue.End.Type;

								// A range takes the lower of its two end types. For example, a
								// Normal start and a Custom end is filed as Normal, assuming enum
								// order matches the declaration.
								if (startType.CompareTo(endType) > 0)
								{
									type = endType;
								}
								else
								{
									type = startType;
								}

								prop = new PropGridProperty(myEnumerator.Key as string,
																rangeValue,
																propertyTab,
																Resource.getMessage("PROPERTY_PROMPT"),
																false,
																true);
							}

							switch (type)
							{
								case PromptValueType.Normal:
									normal.Add(prop);
									break;
								case PromptValueType.Cell:
									converter.Add(prop);
									break;
								case PromptValueType.AlwaysPrompt:
									alwaysPrompts.Add(prop);
									break;
								case PromptValueType.Custom:
									custom.Add(prop);
									break;
							}
						}
					}
				}

				//sort attempt
				foreach (PropGridProperty p in normal)
				{
					propGrid.Add(p);
				}

				foreach (PropGridProperty p in converter)
				{
					propGrid.Add(p);
				}

				foreach (PropGridProperty p in alwaysPrompts)
				{
					propGrid.Add(p);
				}

				foreach (PropGridProperty p in custom)
				{
					propGrid.Add(p);
				}
			}

			return propGrid;
		}

		#endregion

		#region --- Private Methods ---

		/// <summary>
		/// Checks to see if a report needs to be upgraded based on the change
		/// of the data source url
		/// </summary>
		/// <param name="dsURL">The URL to check against</param>
		private void CheckNeedsUpgrade(string dsURL)
		{
			IDataSource ds = null;
			try
			{
				ds = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource("BIServer", dsURL);
			}
			catch (Exception e)
			{
				//34210: Some tests don't have the correct DataSource for unit testing
				if (Environment.GetEnvironmentVariable("UnitTesting", EnvironmentVariableTarget.Process) == "true")
				{
					return;
				}

				string message = e.Message + "\n\nDatasource does not exist!\n\nReport elements might not be imported!\n\nPlease contact your administrator!";
				Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(
					message, MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				// "throw e" restarts the stack trace at this line.
				throw e;
			}

			// if datasource version doesn't exist, ignore version
			if (string.IsNullOrEmpty(ds.GetDataSourceVersionNumber()) == true)
			{
				return;
			}

			// Check valid version numbers in high to low order
			if (ds.IsVersionGreaterEqual("8.3"))
			{
				// Only reports stamped with a known older version (1 or 2) are flagged. A stamp of
				// 0 means the report was never stamped, so it is not treated as needing an
				// upgrade.
				if (this.DataSourceVersion < 3 && this.DataSourceVersion > 0)
				{
					NeedsUpdate = true;
					string message = Resource.getMessage("MSG_UPGRADE_REPORT", Name);
					Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(message, MessageBoxButtons.OK,
						Service.OfficeManager.GetIcon(message));
					Service.UIManager.SetUpdateAll();
				}
				return;
			}
			else if (DataSourceVersion == 3)
			{
				// Datasource was upgraded but user tried to open report with lower version
				throw new Exception(Resource.getMessage("ERR_NO_DOWNGRADE", Name));
			}


		}

		#endregion

		#region --- ISerializable Implementations ---

		/// <summary>
		/// Serialized Get Data Implementation
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Serialization Context</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("m_SupportSoftPageBreaks", m_SupportSoftPageBreaks);
			info.AddValue("m_Layout", m_Layout);
			info.AddValue("m_VersionType", m_VersionType);
			info.AddValue("m_VersionName", m_VersionName);
			info.AddValue("m_CurrentVersion", m_CurrentVersion);
			info.AddValue("m_BurstKey", m_BurstKey);
			info.AddValue("m_DSVersion", m_DSVersion);
			info.AddValue("m_DataSourceURL", m_DataSourceURL);
			info.AddValue("m_PageBreakType", m_PageBreakType);
			info.AddValue("m_StartLocation", m_StartLocation);
			info.AddValue("m_BottomLocation", m_BottomLocation);
			info.AddValue("m_Prompts", m_Prompts);
			info.AddValue("m_Report_Type", m_Report_Type);
			info.AddValue("m_UniqueName", m_UniqueName);
			info.AddValue("m_GUID", m_GUID);
			info.AddValue("m_ID", m_ID);
			info.AddValue("m_LastUpdated", LastUpdated.ToFileTime());
			info.AddValue("m_Name", m_Name);
			info.AddValue("m_Pages", m_Pages);
			info.AddValue("m_PortalProvider", m_PortalProvider);
			info.AddValue("m_PortalProviderID", m_PortalProviderID);
			info.AddValue("m_PortalReportID", m_PortalReportID);
			info.AddValue("m_PPSearchPath", m_PPSearchPath);
			info.AddValue("m_PortalReportName", m_PortalReportName);
			info.AddValue("m_Type", m_Type);
			info.AddValue("m_URL", m_URL);

			// These extra keys duplicate DefaultName and PortalProviderID and are not read back by
			// the constructor.
			info.AddValue("m_Prop_Name", DefaultName);
			info.AddValue("m_Prop_PortalProvider", PortalProviderID);

			info.AddValue("m_IsDashboard", IsParentReport);
			info.AddValue("m_DashboardReportName", ParentReportGUID);

			info.AddValue("m_IsEmbedded", IsEmbeddedReport);
		}

		/// <summary>
		/// Sees if the report is a CSV format
		/// </summary>
		/// <returns>List element if it is a csv list</returns>
		public Prirevia.DALBENOR.DataSource.ReportData.List getCSVListElement()
		{
			foreach (Page p in m_Pages)
			{
				foreach (BaseReportElement e in p.AllElements)
				{
					// Only the first List element found decides the result. If it is not in CSV
					// format the search stops and returns null, even if later lists are.
					if (e.Type == ReportElementType.List)
					{
						Prirevia.DALBENOR.DataSource.ReportData.List retVal = e as Prirevia.DALBENOR.DataSource.ReportData.List;
						if (retVal != null && retVal.CSVFormat)
						{
							return retVal;
						}
						return null;
					}
				}
			}
			return null;
		}

		#endregion
	}
}
