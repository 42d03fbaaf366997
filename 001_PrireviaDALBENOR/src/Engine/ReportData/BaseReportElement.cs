/*
 * Holds the state shared by every imported report element: data source and portal identifiers,
 * naming, layout and import flags, prompts, and a success or failure status. Subclasses supply
 * identity, spans, style and element type through abstract members, and the Name getter falls back
 * on two of them when no name is stored. Properties builds a property grid whose entries depend on
 * the current Office application type, and it wires the AutoSize entry back to its field through a
 * change handler. GetObjectData writes the fields under string keys, and the protected constructor
 * reads them back: some keys go through SerializationHelper with a fallback value, and the rest
 * are read directly from SerializationInfo, which throws when a key is absent. GenerateElementName
 * and CheckFirstCharacter build a document name whose length and first characters suit the host
 * application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

using Prirevia.DALBENOR.Utility.Property;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using System.Runtime.Serialization;
using Prirevia.DALBENOR.Utility.Serialization;
using System.Security;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// Because the class implements ISerializable, each concrete subclass needs its own
    /// (SerializationInfo, StreamingContext) constructor chained to the protected one here, or it
    /// cannot be deserialized.
    /// </summary>
    [Serializable]
    public abstract class BaseReportElement : IDataRequest, ISerializable
    {
        #region class IDataRequest

        protected Report m_report;

        public Report Report
        {
            get
            {
                return m_report;
            }
            set
            {
                m_report = value;
            }
        }

        #endregion


        #region Private Fields

        protected int m_DataSourceID;
        protected string m_DataSourceURL = string.Empty;
        /// <summary>
        /// Backs SearchPath, yet it is stored under the key "m_PortalReportID". The key is what
        /// ties saved data to this field, so renaming it would break reading existing streams.
        /// </summary>
        protected string m_PortalReportID = string.Empty;
        protected string m_PortalProviderId = string.Empty;
        protected string m_PortalProvider = string.Empty;
        /// <summary>
        /// Backs DefaultName. GetObjectData does not write it, so it is empty after
        /// deserialization.
        /// </summary>
        protected string m_PortalReportName = string.Empty;
        protected bool m_RepeatRows = false;
        protected string m_ObjectId = string.Empty;
        protected string m_FriendlyName = string.Empty;
        protected string m_UniqueName = string.Empty;
        protected DateTime m_LastUpdated;
        protected bool m_Imported = false;
        /// <summary>
        /// m_Exception and m_State are not serialized. Field initializers also run in the
        /// deserializing constructor, so a restored element always starts as Success with no error
        /// text.
        /// </summary>
        protected string m_Exception = string.Empty;
        protected ReportStateType m_State = ReportStateType.Success;
        protected bool m_ShowItem = false;
        protected bool m_ImportInline = true;
        protected bool m_ImportAsChart = false;
        protected ReportPageBreakType m_PageBreakType;
        /// <summary>
        /// Starts from the "ImportIgnoreFormat" configuration value. The deserializing constructor
        /// then replaces it with the stored value, which is a required key.
        /// </summary>
        protected bool m_IgnoreFormatting = ConfigHelper.ConfigBoolLookup("ImportIgnoreFormat", false);
        protected string m_Location = string.Empty;
        protected string m_Description = string.Empty;
        protected bool m_AutoResize = false;
        protected bool m_AutoSize = true;
        /// <summary>
        /// The public setters clamp these limits to zero or more, but the deserializing constructor
        /// assigns stored values directly, without clamping.
        /// </summary>
        protected int m_LimitRows = 0;
        protected int m_LimitCols = 0;
        protected PromptsCollection m_prompts = null;
        protected int m_RenderTop = 0;
        protected int m_RenderLeft = 0;
        protected ElementLocationType m_PageLocation = ElementLocationType.None;
        /// <summary>
        /// Feeds the Name suffix: 0 adds nothing, and any positive value appends "_INS_" and the
        /// number.
        /// </summary>
        protected int m_instance = 0;
        /// <summary>
        /// Null or empty means no name has been resolved yet; the Name getter fills it lazily and
        /// caches the result here.
        /// </summary>
        protected string m_Name = null;
        protected string m_Measure = null;
        protected string m_GUID = string.Empty;
        private string m_promptID = string.Empty;
        /// <summary>
        /// Starts from the "RenderImagesInline" configuration value. On deserialization it is
        /// replaced by the stored value, with false passed as the fallback instead of the
        /// configured one.
        /// </summary>
        protected bool m_RenderImagesInline = ConfigHelper.ConfigBoolLookup("RenderImagesInline", false);
        protected bool m_NoData = false;
        protected bool m_Conditional = false;
        protected bool m_SupportSoftPageBreaks = false;
        protected bool m_IsDeadElement = false;
        protected bool m_IsNewElement = false;

        #endregion

        #region Property Fiels

        /// <summary>
        /// Kept so the change handler can read the edited value back; it is replaced on each
        /// Properties call made under XLSX or WPT.
        /// </summary>
        private PropGridProperty m_Prop_AutoSize;

        #endregion

        #region properties

        public int DataSourceID
        {
            get
            {
                return m_DataSourceID;
            }
            set
            {
                m_DataSourceID = value;
            }
        }
        public string DataSourceURL
        {
            get
            {
                return m_DataSourceURL;
            }
            set
            {
                m_DataSourceURL = value;
            }
        }
        //PA.NET Element search path
        public string SearchPath
        {
            get
            {
                return m_PortalReportID;
            }
            set
            {
                m_PortalReportID = value;
            }
        }
        public string PortalProviderID
        {
            get
            {
                return m_PortalProviderId;
            }
            set
            {
                m_PortalProviderId = value;
            }
        }
        public string PortalProvider
        {
            get
            {
                return m_PortalProvider;
            }
            set
            {
                m_PortalProvider = value;
            }
        }
        public string DefaultName
        {
            get
            {
                return m_PortalReportName;
            }
            set
            {
                m_PortalReportName = value;
            }
        }

        // This gets all the columns together and flags if they want to
        // have them repeated on page breaks.
        public bool RepeatRows
        {
            get
            {
                return m_RepeatRows;
            }
            set
            {
                m_RepeatRows = value;
            }
        }
        public string ObjectId
        {
            get
            {
                return m_ObjectId;
            }
            set
            {
                m_ObjectId = value;
            }
        }
        public string FriendlyName
        {
            get
            {
                return m_FriendlyName;
            }
            set
            {
                m_FriendlyName = value;
            }
        }
        public string UniqueName
        {
            get
            {
                return m_UniqueName;
            }
            set
            {
                m_UniqueName = value;
            }
        }
        public DateTime LastUpdated
        {
            get
            {
                return m_LastUpdated;
            }
            set
            {
                m_LastUpdated = value;
            }
        }
        public bool Imported
        {
            get
            {
                return m_Imported;
            }
            set
            {
                m_Imported = value;
            }
        }
        public string Exception
        {
            get
            {
                return m_Exception;
            }
        }
        public ReportStateType State
        {
            get
            {
                return m_State;
            }
        }
        public bool ShowItem
        {
            get
            {
                return m_ShowItem;
            }
            set
            {
                m_ShowItem = value;
            }
        }
        public bool ImportAsChart
        {
            get
            {
                return m_ImportAsChart;
            }
            set
            {
                m_ImportAsChart = value;
            }
        }
        public bool ImportInline
        {
            get
            {
                return m_ImportInline;
            }
            set
            {
                m_ImportInline = value;
            }
        }
        public ReportPageBreakType PageBreakType
        {
            get
            {
                return m_PageBreakType;
            }
            set
            {
                m_PageBreakType = value;
            }
        }
        public bool IgnoreFormatting
        {
            get
            {
                return m_IgnoreFormatting;
            }
            set
            {
                m_IgnoreFormatting = value;
            }
        }
        public string Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
        public bool AutoResize
        {
            get
            {
                return m_AutoResize;
            }
            set
            {
                m_AutoResize = value;
            }
        }
        public bool AutoSize
        {
            get
            {
                return m_AutoSize;
            }
            set
            {
                m_AutoSize = value;
            }
        }
        public int LimitRows
        {
            get
            {
                return m_LimitRows;
            }
            set
            {
                // Negative input becomes zero: setting -5 stores 0, and setting 10 stores 10.
                m_LimitRows = Math.Max(0, value);
            }
        }
        public int LimitCols
        {
            get
            {
                return m_LimitCols;
            }
            set
            {
                m_LimitCols = Math.Max(0, value);
            }
        }
        public PromptsCollection Prompts
        {
            get
            {
                return m_prompts;
            }
            set
            {
                m_prompts = value;
            }
        }
        /// <summary>
        ///PA.NET (or other) page render location
        /// </summary>
        public int RenderTop
        {
            get
            {
                return m_RenderTop;
            }
            set
            {
                m_RenderTop = value;
            }
        }
        public int RenderLeft
        {
            get
            {
                return m_RenderLeft;
            }
            set
            {
                m_RenderLeft = value;
            }
        }
        public ElementLocationType PageLocation
        {
            get
            {
                return m_PageLocation;
            }
            set
            {
                m_PageLocation = value;
            }
        }
        /// <summary>
        /// Represents we have multiple instances of the same object.
        /// 0 - original instance, 1.. - n other instances
        /// </summary>
        public int Instance
        {
            get
            {
                return m_instance;
            }
            set
            {
                m_instance = value;
            }
        }
        public string Name
        {
            //APAR PM91759_Get_Name_When_Null_and_Empty
            get
            {
                // Resolution writes into m_Name, so ReadOnlyName and TypeName are consulted again
                // only while the stored name remains null or empty.
                if (m_Name == null || m_Name == String.Empty)
                {
                    // give a couple of attempts to get the name - 
                    // this is unlikely to yield anything since at this point
                    // the name is not set, but sub-classes to this one may
                    // not have a name until the context is obtained from the 
                    // data interface.  For this reason this function can't do
                    // a "Get" of the member variable first, we can't be sure it's
                    // safe to do that.  Output is much nicer to use automatically generated
                    // names when something is wrong with the data interface - eg: Portal down
                    m_Name = ReadOnlyName;
                    if (m_Name == null || m_Name == String.Empty)
                    {
                        // but if we still don't have a name, then we punt on typename
                        m_Name = TypeName;
                    }
                }
                // The suffix is added only to the returned value and never stored. With m_Name
                // "Sales" and instance 2 each call returns "Sales_INS_2", and repeated calls do
                // not stack the suffix.
                if (m_instance > 0)
                {
                    return m_Name + "_INS_" + m_instance;
                }
                else
                {
                    return m_Name;
                }
            }
            //APAR PM91759_Get_Name_When_Null_and_Empty
            set
            {
                m_Name = value;
            }

        }

        /// <summary>
        /// Shown in the property grid and written under "m_Prop_Id" during serialization.
        /// </summary>
        public abstract string ID
        {
            get;
            set;
        }

        /// <summary>
        /// First fallback of the Name getter; a null or empty result moves on to TypeName.
        /// </summary>
        public abstract string ReadOnlyName
        {
            get;
        }

        /// <summary>
        /// Last fallback of the Name getter, used when neither a stored name nor ReadOnlyName
        /// yields text.
        /// </summary>
        public abstract string TypeName
        {
            get;
        }
        public string Measure
        {
            get
            {
                // Turns null into an empty string, so Properties can compare against string.Empty
                // and serialization always writes a non-null string.
                if (m_Measure == null)
                {
                    m_Measure = string.Empty;
                }
                return m_Measure;
            }
            set
            {
                m_Measure = value;
            }
        }
        public string GUID
        {
            get
            {
                return m_GUID;
            }
            set
            {
                m_GUID = value;
            }
        }

        public string PromptID
        {
            get
            {
                return m_promptID;
            }
            set
            {
                m_promptID = value;
            }
        }

        public abstract int ColSpan
        {
            get;
        }

        public abstract bool ColSpanSpecified
        {
            get;
        }

        public abstract int RowSpan
        {
            get;
        }

        public abstract bool RowSpanSpecified
        {
            get;
        }

        public abstract string[] Style
        {
            get;
        }

        /// <summary>
        /// Read by Properties to decide whether a location entry is shown, and by
        /// CheckFirstCharacter to decide the Word first-letter rule.
        /// </summary>
        public abstract ReportElementType Type
        {
            get;
        }

        #endregion


        /// <summary>
        /// SetSuccess and SetFailure are the public way to change the status pair. Properties shows
        /// the state as success or failure and shows m_Exception as the error text.
        /// </summary>
        public void SetSuccess()
        {
            m_State = ReportStateType.Success;
            m_Exception = string.Empty;
        }
        public void SetFailure(string errMsg)
        {
            m_State = ReportStateType.Failure;
            m_Exception = errMsg;
        }
        //A PM66921
        public bool NoData
        {
            get
            {
                return m_NoData;
            }
            set
            {
                m_NoData = value;
            }
        }
        //PM67002
        public bool Conditional
        {
            get
            {
                return m_Conditional;
            }
            set
            {
                m_Conditional = value;
            }
        }

        // If we want to use soft page breaks describes location mode soft breaks. Default is hard (false)
        public bool SupportSoftPageBreaks
        {
            get
            {
                return m_SupportSoftPageBreaks;
            }
            set
            {
                m_SupportSoftPageBreaks = value;
            }
        }

        // This is used when processing the state data and the dead or new elements are "spliced" into
        // the state data because we have to send this flag to the script to distinguish between the
        // dead or new element and the one in the state data there was already generated for this element.
        public bool IsDeadElement
        {
            get
            {
                return m_IsDeadElement;
            }
            set
            {
                m_IsDeadElement = value;
            }
        }
        public bool IsNewElement
        {
            get
            {
                return m_IsNewElement;
            }
            set
            {
                m_IsNewElement = value;
            }
        }
        public bool RenderImagesInline
        {
            get
            {
                return m_RenderImagesInline;
            }
            set
            {
                m_RenderImagesInline = value;
            }
        }
        private void m_Prop_AutoSize_ValueChanged(object sender, EventArgs evt)
        {
            // Unboxes the grid value as a bool and copies it into m_AutoSize, so edits in the grid
            // take effect on the element.
            m_AutoSize = (Boolean)m_Prop_AutoSize.Value;
        }
        #region Property GIS

        /// <summary>
        /// this function will be in charge of saving the properties and general information about the item (list, crosstab etc) 
        /// </summary>
        /// <returns></returns>
        public virtual PropGridClass Properties()
        {
            ILogEntry traceLog = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            OfficeAppType appType = Prirevia.DALBENOR.Engine.Service.OfficeManager.ApplicationType;
            // Entries are added in a fixed sequence: name, ID and last update first, then the
            // optional AutoSize, location and measure entries, and finally state and error under
            // the status category.
            PropGridClass m_PropGroup = new PropGridClass();
            //PM12859_paper_size_show_class
            PropGridProperty m_Prop;
            string category = Resource.getMessage("PROPERTY_CAT_NAME");

            m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_REPORT_NAME"), Name, category, Resource.getMessage("PROP_DESC_PRIREVIA_REPORT_NAME"), true, true);
            m_PropGroup.Add(m_Prop);

            m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_ELEMENT_ID"), ID, category, Resource.getMessage("PROP_DESC_REPORT_PORTAL"), true, true);
            m_PropGroup.Add(m_Prop);

            m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_LAST_UPDATED"), LastUpdated, category, Resource.getMessage("PROP_DESC_REPORT_UPDATE"), true, true);
            m_PropGroup.Add(m_Prop);

            // AutoSize appears only for XLSX and WPT. Unlike the other entries it passes false as
            // the fifth constructor argument and gets a ValueChanged handler, so grid edits flow
            // back through m_Prop_AutoSize.
            if ((appType == OfficeAppType.XLSX) || (appType == OfficeAppType.WPT))
            {
                m_Prop_AutoSize = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_AUTOSIZE"), m_AutoSize, category, Resource.getMessage("PROPERTY_NAME_AUTOSIZE"), false, true);
                m_Prop_AutoSize.ValueChanged += new PropGridProperty.ValueChangedHandler(m_Prop_AutoSize_ValueChanged);
                m_PropGroup.Add(m_Prop_AutoSize);
            }

            string category_Status = Resource.getMessage("PROPERTY_CAT_STATUS");
            // Location appears only under XLS, only for elements already imported, and not for
            // images, charts or data cubes. The lookup uses the raw m_Name, without any instance
            // suffix, and the entry is omitted when the lookup returns an empty string.
            if (appType == OfficeAppType.XLS)
            {
                // We should display report location if the item has been successfully imported
                if ((Imported == true) && (Type != ReportElementType.Image) && (Type != ReportElementType.Chart) && (Type != ReportElementType.DataCube))
                {
                    string location = Prirevia.DALBENOR.Engine.Service.OfficeManager.GetNamedRangeLocation(m_Name);
                    if (location != string.Empty)
                    {
                        m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_LOCATION"), location, category, Resource.getMessage("PROP_DESC_LOCATION"), true, true);
                        m_PropGroup.Add(m_Prop);
                    }
                }
            }

            // The measure entry is added only when Measure is non-empty; a null m_Measure counts
            // as empty because the getter normalizes it.
            if (Measure != string.Empty)
            {
                m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_MEASURE"), Measure, category, Resource.getMessage("PROP_DESC_MEASURE"), true, true);
                m_PropGroup.Add(m_Prop);
            }
            string stateValue = string.Empty;
            // Any state other than Success is displayed with the failure text.
            if (m_State == ReportStateType.Success)
            {
                stateValue = Resource.getMessage("PROPERTY_VALUE_SUCCESS");
            }
            else
            {
                stateValue = Resource.getMessage("PROPERTY_VALUE_FAILURE");
            }

            m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_STATE"), stateValue, category_Status, Resource.getMessage("PROPERTY_DESC_STATE"), true, true);
            m_PropGroup.Add(m_Prop);
            // The error entry is always added, even when m_Exception is empty.
            m_Prop = new PropGridProperty(Resource.getMessage("PROPERTY_NAME_ERROR"), m_Exception, category_Status, Resource.getMessage("PROPERTY_DESC_ERROR"), true, true);
            m_PropGroup.Add(m_Prop);

            traceLog.Exit();
            return m_PropGroup;
        }

        #endregion


        #region Serialization


        protected BaseReportElement()
        {
        }

        protected BaseReportElement(SerializationInfo info, StreamingContext context)
        {
            ILogEntry traceLog = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            // changed mid-stream, somehow this slipped through without being added.
            m_RenderImagesInline = SerializationHelper.GetBoolean(info, "m_RenderImagesInline", false);

            // Prop Grid Values
            m_IsDeadElement = SerializationHelper.GetBoolean(info, "m_IsDeadElement", false);
            // These keys are read through SerializationHelper with an explicit fallback, so
            // streams that lack them can still be read.
            m_IsNewElement = SerializationHelper.GetBoolean(info, "m_IsNewElement", false);
            m_SupportSoftPageBreaks = SerializationHelper.GetBoolean(info, "m_SupportSoftPageBreaks", false);
            m_GUID = SerializationHelper.GetString(info, "m_GUID", string.Empty);
            // The fallback of true matches the field initializer of m_AutoSize.
            m_AutoSize = SerializationHelper.GetBoolean(info, "m_AutoSize", true);
            m_DataSourceURL = SerializationHelper.GetString(info, "m_DataSourceURL", string.Empty);
            m_PageBreakType = (ReportPageBreakType)SerializationHelper.GetInt32(info, "m_PageBreakType", (int)ReportPageBreakType.None);
            // False is passed as the fallback here, while the field initializer is true.
            m_ImportInline = SerializationHelper.GetBoolean(info, "m_ImportInline", false);
            m_RepeatRows = SerializationHelper.GetBoolean(info, "m_RepeatRows", false);
            m_ImportAsChart = SerializationHelper.GetBoolean(info, "m_ImportAsChart", false);
            // Maps the boolean "m_InsertPageBreak" key onto the enum. If the stored type is None
            // and that flag is true, the element gets InsertPageBreaks. GetObjectData always
            // writes false for the flag, so data it produced keeps the stored type.
            if (m_PageBreakType == ReportPageBreakType.None)
            {
                if (SerializationHelper.GetBoolean(info, "m_InsertPageBreak", false) == true)
                {
                    m_PageBreakType = ReportPageBreakType.InsertPageBreaks;
                }
            }
            m_AutoResize = SerializationHelper.GetBoolean(info, "m_AutoResize", false);
            m_LimitRows = SerializationHelper.GetInt32(info, "m_LimitRows", 0);
            m_LimitCols = SerializationHelper.GetInt32(info, "m_LimitCols", 0);

            // The `as` cast yields null when the stored object is not a PromptsCollection.
            m_prompts = SerializationHelper.GetValue(info, "m_prompts", typeof(PromptsCollection), null) as PromptsCollection;

            m_UniqueName = SerializationHelper.GetString(info, "m_UniqueName", string.Empty);
            m_RenderLeft = SerializationHelper.GetInt32(info, "m_RenderLeft", 0);
            m_RenderTop = SerializationHelper.GetInt32(info, "m_RenderTop", 0);
            m_PageLocation = (ElementLocationType)SerializationHelper.GetInt32(info, "m_PageLocation", (int)ElementLocationType.None);
            m_instance = SerializationHelper.GetInt32(info, "m_instance", 0);

            // From here on, most keys are read directly from SerializationInfo, which throws
            // SerializationException if a key is missing, so every stream must contain them. Only
            // m_PortalProviderId and m_LastUpdated go through the helper.
            m_DataSourceID = info.GetInt32("m_DataSourceID");
            m_ObjectId = info.GetString("m_ObjectId");
            m_FriendlyName = info.GetString("m_FriendlyName");
            m_Name = info.GetString("m_Name");
            m_PortalReportID = info.GetString("m_PortalReportID");
            m_PortalProvider = info.GetString("m_PortalProvider");
            m_PortalProviderId = SerializationHelper.GetString(info, "m_PortalProviderId", string.Empty);

            // GetObjectData writes this key as a file time and leaves it out when the value is
            // MinValue or the conversion throws. DateTime.Now is passed as the fallback for those
            // streams.
            m_LastUpdated = SerializationHelper.GetDate(info, "m_LastUpdated", DateTime.Now);
            m_Imported = info.GetBoolean("m_Imported");
            m_ShowItem = info.GetBoolean("m_ShowItem");
            m_IgnoreFormatting = info.GetBoolean("m_IgnoreFormatting");
            m_Location = info.GetString("m_Location");
            m_Description = info.GetString("m_Description");

            traceLog.Exit();
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            // Needed to re-link d/source to report via Java-side resource cache
            info.AddValue("m_DataSourceID", m_DataSourceID);

            info.AddValue("m_ObjectId", m_ObjectId);
            info.AddValue("m_FriendlyName", m_FriendlyName);
            info.AddValue("m_Name", m_Name);
            info.AddValue("m_PortalReportID", m_PortalReportID);
            info.AddValue("m_PortalProvider", m_PortalProvider);
            info.AddValue("m_PortalProviderId", m_PortalProviderId);
            try
            {
                // ToFileTime throws ArgumentOutOfRangeException for times before 1601 UTC. The
                // catch keeps serialization going by simply not writing the key.
                if (m_LastUpdated != DateTime.MinValue)
                {
                    info.AddValue("m_LastUpdated", m_LastUpdated.ToFileTime());
                }
            }
            catch
            {
                // In theory if we cannot get the file time, then we must
                // simply not write it as a value.
            }
            info.AddValue("m_Imported", m_Imported);
            info.AddValue("m_ShowItem", m_ShowItem);
            info.AddValue("m_IgnoreFormatting", m_IgnoreFormatting);
            info.AddValue("m_Location", m_Location);
            info.AddValue("m_Description", m_Description);

            // The Name getter can resolve and cache m_Name, but "m_Name" was already written
            // above. The stream therefore holds the raw stored name under "m_Name" and the
            // resolved, possibly suffixed name under "m_Prop_Name".
            info.AddValue("m_Prop_Name", Name);
            info.AddValue("m_Prop_Id", ID);
            info.AddValue("m_Prop_Measure", Measure);
            info.AddValue("m_LimitRows", m_LimitRows);
            info.AddValue("m_LimitCols", m_LimitCols);
            info.AddValue("m_AutoResize", m_AutoResize);
            info.AddValue("m_Prop_Location", Location);
            info.AddValue("m_prompts", m_prompts);

            info.AddValue("m_UniqueName", m_UniqueName);
            info.AddValue("m_RenderLeft", m_RenderLeft);
            info.AddValue("m_RenderTop", m_RenderTop);
            // The enum values are added as enums, and the constructor reads them back through
            // GetInt32 and casts them to their enum types.
            info.AddValue("m_PageLocation", m_PageLocation);
            info.AddValue("m_instance", m_instance);

            info.AddValue("m_GUID", m_GUID);
            info.AddValue("m_DataSourceURL", m_DataSourceURL);
            info.AddValue("m_InsertPageBreak", false);   // Include this for downlevel compatibility (now controlled by  PageBreakType)
            info.AddValue("m_ImportInline", m_ImportInline);

            info.AddValue("m_AutoSize", m_AutoSize);
            info.AddValue("m_RepeatRows", m_RepeatRows);
            info.AddValue("m_ImportAsChart", m_ImportAsChart);
            info.AddValue("m_PageBreakType", m_PageBreakType);

            info.AddValue("m_SupportSoftPageBreaks", m_SupportSoftPageBreaks);

            // Prop Grid Values
            info.AddValue("m_IsDeadElement", m_IsDeadElement);
            info.AddValue("m_IsNewElement", m_IsNewElement);

            info.AddValue("m_RenderImagesInline", m_RenderImagesInline);
        }


        /// <summary>
        /// Form a unique name by adding the report name and column name and then truncate
        /// it if necessary
        /// </summary>
        /// <param name="repName"></param>
        /// <returns></returns>
        public string GenerateElementName(string repName)
        {
            int maxNameSize = GetMaxNameLength();
            // The 2 reserves room for the two underscores added below. For example, with a limit
            // of 215, Name "Sales" (5 characters) and ObjectId "i1:2" (4 characters), 215 - (2 + 5
            // + 4) = 204 characters are left for repName.
            int nameSpace = maxNameSize - (2 + Name.Length + ObjectId.Length);

            // The space is capped at repName's own length, so Substring cannot overrun, and
            // floored at zero. Under Word's 40-character limit, a 30-character Name with a
            // 10-character ObjectId gives -2, which becomes 0, so the report name is dropped
            // entirely and the result starts with "_".
            nameSpace = Math.Min(nameSpace, repName.Length);
            nameSpace = Math.Max(nameSpace, 0);
            repName = repName.Substring(0, nameSpace);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(repName);
            sb.Append("_").Append(Name);
            // Colons in the object id become underscores rather than being stripped. Using the
            // example above, "Q1 Report" gives "Q1 Report_Sales_i1_2".
            sb.Append("_").Append(ObjectId.Replace(":", "_"));
            string tempString = sb.ToString();

            // remove spaces and any characters that aren't numbers, letters or underscores
            tempString = tempString.Replace(" ", string.Empty);
            // \W removes every non-word character but keeps letters, digits and underscores, so
            // "Q1 Report_Sales_i1_2" ends up as "Q1Report_Sales_i1_2".
            tempString = System.Text.RegularExpressions.Regex.Replace(tempString, @"\W", string.Empty);

            // guard here just in case the names were not able to be truncted as needed
            tempString = tempString.Substring(0, Math.Min(tempString.Length, maxNameSize));
            // The first-character adjustment runs after truncation and only replaces characters,
            // so the length does not grow past the limit.
            tempString = CheckFirstCharacter(tempString);

            return tempString;
        }

        /// <summary>
        /// Gets the max name length supported for this application
        /// </summary>
        /// <returns></returns>
        public int GetMaxNameLength()
        {
            // Any application type other than WPT, including both XLS and XLSX, gets the 215
            // limit.
            int maxNameLength = 215; //Excel name length max
            if (Service.OfficeManager.ApplicationType == OfficeAppType.WPT)
            {
                maxNameLength = 40; //Word name length max
            }
            return maxNameLength;
        }

        public string CheckFirstCharacter(string name)
        {
            //checking first character
            if (Service.OfficeManager.ApplicationType == OfficeAppType.WPT)
            {
                // In Word, a list or crosstab whose name does not begin with a letter has its
                // first character replaced, not prefixed, with "z": "_Sales" becomes "zSales".
                // Other element types are left unchanged.
                if ((Type == ReportElementType.List || Type == ReportElementType.Crosstab) && !Char.IsLetter(name, 0))
                {
                    name = "z" + name.Substring(1);
                }
            }
            else if (Service.OfficeManager.ApplicationType == OfficeAppType.XLS)
            {
                // Under XLS, idx marks the character after an "r", "c" or "rc" prefix when that
                // character is a digit; it stays 0 when no rewrite is needed. XLSX and other types
                // skip both branches.
                int idx = 0;
                string firstchar = name.Substring(0, 1).ToLower();

                //first check for R or C
                if (name.ToLower().StartsWith("rc"))
                {
                    //make sure that it is followed by a digit
                    if (name.Length > 2 && Char.IsDigit(name, 2))
                    {
                        // "RC12" has a digit after "rc", so idx is 2. The "rc" test comes first; a
                        // name such as "rca1" matches neither branch and is left alone.
                        idx = 2;
                    }
                }
                else if (firstchar == "r" || firstchar == "c")
                {
                    //make sure that it is followed by a digit
                    if (name.Length > 1 && Char.IsDigit(name, 1))
                    {
                        idx = 1;
                    }
                }

                // fix the idx if needed
                if (idx != 0)
                {
                    if (name.Length > idx + 1)
                    {
                        // The digit right after the prefix is overwritten with an underscore:
                        // "R1Sales" becomes "R_Sales", and "RC12" becomes "RC_2".
                        name = name.Substring(0, idx) + "_" + name.Substring(idx + 1);
                    }
                    else
                    {
                        // When the digit is the last character nothing follows it, so "c7" becomes
                        // "c_".
                        name = name.Substring(0, idx) + "_";
                    }
                }
            }
            return name;
        }

        #endregion
    }
}
