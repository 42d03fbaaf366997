/*
 * Keeps, for each open document or recorded file path, a table of reports keyed by GUID. The table
 * is stored in the document's hidden properties as a Base64 BinaryFormatter blob and shown as a
 * tree in a viewer. Update loads or picks the table and tree for a document and makes them active.
 * Add, Remove and the name and ID helpers all work on that active table, so Update must run first.
 * Reading decodes through a type-restricting binder, relinks parent and embedded reports, and
 * upgrades data saved under older version keys. UIResult is a small status-and-payload holder.
 */
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.DALBENOR.Utility.Serialization;
using Prirevia.Office.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
namespace Prirevia.DALBENOR.CommonUI
{
    public class ReportManager
    {
        /// <summary>
        /// Name of the hidden property that holds the data version. An empty value there means no
        /// reports are stored, and the data property is then not read at all.
        /// </summary>
        protected const string DATA_KEY_VERSION = "COCReportVersion";
        protected const string DATA_KEY_VERSION_1_0 = "1.0";
        protected const string DATA_KEY_VERSION_8_1 = "8.1";
        protected const string DATA_KEY_VERSION_8_3 = "8.3";
        /// <summary>
        /// Name of the hidden property that holds the Base64 report blob.
        /// </summary>
        protected readonly string DATA_KEY = "brinovo_reports";
        protected const string CURRENT_DATA_KEY_VERSION = "8.3";
        protected string m_CurrentDataKeyVer = string.Empty;
        /// <summary>
        /// Name of the hidden property that holds m_nextAvailableReportId between sessions, written
        /// as a decimal string.
        /// </summary>
        protected readonly string NEXT_REPORT_ID = "prirevia_office_next_report_id";
        private int m_nextAvailableReportId = 1;    // Available Report ID to use
        protected Dictionary<object, Hashtable> m_ReportCache;      //Cached in Preference, Sheet and File
        /// <summary>
        /// Trees are keyed by the same document object as m_ReportCache. Each tree is built once,
        /// from that document's table, the first time the document is seen.
        /// </summary>
        protected Dictionary<object, treeReports> m_ReportTrees;    // In Memory
        protected treeReports m_ActiveTree;
        protected Hashtable m_ActiveReportList;
        protected ReportViewer m_ReportViewer;
        public ReportViewer ReportViewer { get { return m_ReportViewer; } }
        public treeReports ActiveTree { get { return m_ActiveTree; } }
        public Hashtable ActiveReportList { get { return m_ActiveReportList; } }

        public ReportManager()
        {
            m_ReportCache = new Dictionary<object, Hashtable>();
            m_ReportTrees = new Dictionary<object, treeReports>();
            m_ReportViewer = new ReportViewer();
        }
        /// <summary>
        /// A string key is treated as the path of a file recorded by RecordProperties; any other
        /// object means the active Office document's hidden properties. Each table is loaded only
        /// once per key. On later calls only the ID counter is re-read, because the first load
        /// already read it inside ReadReportsFromCache.
        /// </summary>
        public void Update(object activeDocument)
        {
            if (!m_ReportCache.ContainsKey(activeDocument))
            {
                if (activeDocument is string)
                    m_ReportCache[activeDocument] = ReadReportsFromFile(activeDocument as string);
                else
                    m_ReportCache[activeDocument] = ReadReportsFromCache();
            }
            else
            {
                ReadNextReportId();
            }
            m_ActiveReportList = m_ReportCache[activeDocument];

            bool bNewTree = false;
            if (!m_ReportTrees.ContainsKey(activeDocument))
            {
                m_ReportTrees[activeDocument] = new treeReports(m_ActiveReportList);
                bNewTree = true;
            }
            m_ActiveTree = m_ReportTrees[activeDocument];
            if (bNewTree)
            {
                // A freshly built tree has its added/deleted node status cleared, so reports
                // loaded from storage don't show as new.
                m_ActiveTree.ClearAddedDeletedNodeStatus(m_ActiveTree.Nodes, null);
            }

            // The viewer shows only one tree at a time; the previous document's tree is detached
            // before the active one is added.
            m_ReportViewer.Controls.Clear();
            m_ReportViewer.Controls.Add(m_ActiveTree);
            m_ActiveTree.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        /// <summary>
        /// Has no effect when the GUID is not in the active table. Direct children, matched by
        /// ParentReport reference, are dropped with the parent before the table is persisted.
        /// </summary>
        public void Remove(Report oReport)
        {
            if (m_ActiveReportList.ContainsKey(oReport.GUID) == true)
            {
                m_ActiveReportList.Remove(oReport.GUID);
                RemoveChildReports(oReport);
                WriteReportsToCache();
            }
        }
        /// <summary>
        /// Adding a report whose GUID is already present replaces the stored entry. The tree is
        /// asked to remove the report before adding it, so one call serves both new and changed
        /// reports.
        /// </summary>
        public void Add(Report oReport)
        {
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_ActiveReportList[oReport.GUID] = oReport;
            WriteReportsToCache();

            m_ActiveTree.RemoveReport(oReport);
            m_ActiveTree.AddReport(oReport);

            log.Exit();
        }
        /// <summary>
        /// Sorts the list in place, then appends _1, _2, ... until the name is absent, compared
        /// case-insensitively. When the suffix would push the name past the element's maximum
        /// length, characters are cut from the front. Example: "Revenues" with max 8 gives
        /// trimLength 8+1+1-8 = 2, so the name becomes "venues_1" after CheckFirstCharacter. The
        /// cut is kept for later counts: on the next pass trimLength is 6+1+1-8 = 0, so "venues_2"
        /// needs no further trim.
        /// </summary>
        public string GetUniqueElementName(ArrayList namedRangeList, string elementName, BaseReportElement element)
        {
            namedRangeList.Sort();
            string baseElementName = elementName;
            int count = 1;

            int maxLength = element.GetMaxNameLength();
            string countStr = string.Empty;
            int trimLength = 0;
            while (namedRangeList.BinarySearch(elementName, new CaseInsensitiveComparer()) >= 0)
            {
                countStr = count.ToString();
                trimLength = baseElementName.Length + countStr.Length + 1 - maxLength;
                if (trimLength > 0)
                {
                    baseElementName = baseElementName.Substring(trimLength);
                    baseElementName = element.CheckFirstCharacter(baseElementName);
                }
                
                elementName = baseElementName + "_" + count.ToString();
                count++;
            }
            return elementName;
        }
        /// <summary>
        /// Comparison is case-sensitive, unlike IsValidReportName. The scan restarts after each
        /// rename, so a new candidate is checked against every report again. Example: with "Q" and
        /// "Q 1" taken, the candidates run "Q", then "Q 1", then "Q 2", which is returned.
        /// </summary>
        public string GetUniqueReportName(string reportName)
        {
            string baseReportName = reportName;
            int count = 1;
            bool foundUniqueName = false;

            while (!foundUniqueName)
            {
                foundUniqueName = true;
                foreach (Report report in m_ActiveReportList.Values)
                {
                    if (reportName == report.Name)
                    {
                        foundUniqueName = false;
                        reportName = baseReportName + " " + count.ToString();
                        count++;
                        break;
                    }
                }
            }
            return reportName;
        }
        /// <summary>
        /// Takes the highest numeric suffix among UniqueNames starting with "_Rid_", adds one, and
        /// raises the result to at least the stored counter. Example: the names _Rid_3 and _Rid_7
        /// with a counter of 5 give max(8, 5) = 8, so "_Rid_8" is returned and the counter becomes
        /// 9. The counter is only persisted when WriteReportsToCache runs.
        /// </summary>
        public string GetUniqueReportId()
        {
            // Search for the next available report ID by searching all of the currently known reports in this location
            string baseReportId = "_Rid_";
            int maxId = 0;
            int reportId = 0;
            for (int iReport = 1; iReport <= m_ActiveReportList.Count; iReport++)
            {
                foreach (Report report in m_ActiveReportList.Values)
                {
                    try
                    {
                        // Substring(5) drops exactly the five characters of "_Rid_". A suffix that
                        // isn't an integer makes Convert throw, and the empty catch then skips
                        // that report.
                        if (report.UniqueName.StartsWith(baseReportId))
                        {
                            // Check to see if this is the next available report id
                            reportId = Convert.ToInt32(report.UniqueName.Substring(5));
                            if (reportId > maxId)
                                maxId = reportId;
                        }
                    }
                    catch { }
                }
            }
            // Increment to next available report id
            maxId++;


            // Make sure we're using the max of what we've read from Hidden and the values we've read out of the Report Manager
            maxId = Math.Max(maxId, m_nextAvailableReportId);
            // Set the next available report id
            m_nextAvailableReportId = maxId + 1;
            return baseReportId + maxId.ToString();
        }
        /// <summary>
        /// Name checks here are case-insensitive, so "Sales" is refused when "sales" exists. A null
        /// name passes the empty test and then throws at Length.
        /// </summary>
        public bool IsValidReportName(string reportName)
        {
            if (reportName == string.Empty ||   // Invalid name if empty
                reportName.Length > 215)  // Invalid if name is too long
                return false;
            foreach (Report report in m_ActiveReportList.Values)
            {
                if (reportName.ToLower() == report.Name.ToLower())
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the first report whose SearchPath matches exactly, or null when none does. If
        /// several match, Hashtable enumeration order decides which one is returned.
        /// </summary>
        public Report getReportByPortalId(string searchPath)
        {
            Report searchReport = null;
            foreach (Report report in m_ActiveReportList.Values)
            {
                if (report.SearchPath == searchPath)
                    return report;
            }
            return searchReport;
        }
        /// <summary>
        /// The data property is read only when a version is present, matching how
        /// WriteReportsToCache clears both properties together.
        /// </summary>
        private Hashtable ReadReportsFromCache()
        {
            string dataVer = Engine.Service.OfficeManager.GetHiddenProperty(DATA_KEY_VERSION);
            string data = null;
            if (!string.IsNullOrEmpty(dataVer))
            {
                data = Engine.Service.OfficeManager.GetHiddenProperty(DATA_KEY);
            }
            return ReadReportsFromCache(dataVer, data);
        }
        /// <summary>
        /// Any decoding, binding or linking exception is logged and yields an empty table, so a
        /// damaged blob loads as "no reports" rather than failing Update. The ID counter is re-read
        /// whether or not data was found.
        /// </summary>
        private Hashtable ReadReportsFromCache(string dataVersion, string data)
        {
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Hashtable returnValue = new Hashtable();

            if (!string.IsNullOrEmpty(dataVersion)
                && !string.IsNullOrEmpty(data))
            {
                try
                {
                    returnValue = DeserializeReports(Convert.FromBase64String(data));
                    LinkReports(returnValue);
                }
                catch (Exception e)
                {
                    Log.LogException(e);
                    returnValue = new Hashtable();
                }

                // Convert the old reports to the new format
                if (returnValue != null)
                {
                    if (dataVersion == DATA_KEY_VERSION_1_0)
                    {
                        foreach (Report report in returnValue.Values)
                        {
                            try
                            {
                                // Update the new IDs to not use the unique report ID - instead use a version ID
                                foreach (Page pg in report.Pages)
                                {
                                    // The pattern removes an underscore, any digits and the colon,
                                    // putting the colon back. Example: "Page_12:Chart" becomes
                                    // "Page:Chart". The digits are optional, so "_:" also
                                    // collapses to ":".
                                    pg.ID = Regex.Replace(pg.ID, @"_\d*:", ":");
                                    foreach (BaseReportElement element in pg.AllElements)
                                    {
                                        element.ObjectId = Regex.Replace(element.ObjectId, @"_\d*:", ":");
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // Only for the PowerPoint and ProjectNet application types, and only for data
                    // saved as 8.1 or 1.0, is every page flagged Imported.
                    if (Prirevia.Office.Framework.Service.Instance.OfficeManager.ApplicationType == OfficeAppType.Ppt || Prirevia.Office.Framework.Service.Instance.OfficeManager.ApplicationType == OfficeAppType.ProjectNet)
                    {
                        if (dataVersion == DATA_KEY_VERSION_8_1 || dataVersion == DATA_KEY_VERSION_1_0)
                        {
                            // Flag to import at next updates all reports
                            foreach (Report report in returnValue.Values)
                            {
                                foreach (Page page in report.Pages)
                                {
                                    page.Imported = true;
                                }
                            }
                        }
                    }
                }
            }

            ReadNextReportId();

            log.Exit();
            return returnValue;
        }
        /// <summary>
        /// With reports present, the blob is written under the current version key; with none, both
        /// properties are set empty, which the reader treats as no data. The ID counter is written
        /// on every call, after the optional file mirror.
        /// </summary>
        public void WriteReportsToCache()
        {
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            if (m_ActiveReportList.Count > 0)
            {
                string blob = Convert.ToBase64String(SerializeReports(m_ActiveReportList));
                Engine.Service.OfficeManager.SetHiddenProperty(DATA_KEY_VERSION, CURRENT_DATA_KEY_VERSION);
                Engine.Service.OfficeManager.SetHiddenProperty(DATA_KEY, blob);
            }
            else
            {
                Engine.Service.OfficeManager.SetHiddenProperty(DATA_KEY_VERSION, string.Empty);
                Engine.Service.OfficeManager.SetHiddenProperty(DATA_KEY, string.Empty);
            }
            RecordProperties();

            WriteNextReportId();

            log.Exit();
        }

        /// <summary>
        /// Off unless the RecordProperties setting is true. The file holds the "dataVersion" and
        /// "data" entries that ReadReportsFromFile reads back, so a recorded file can later be
        /// loaded by passing its path to Update.
        /// </summary>
        private void RecordProperties()
        {
            if (ConfigHelper.ConfigBoolCachedLookup("RecordProperties", false))
            {
                string file = ConfigHelper.ConfigCachedLookup("RecordPropertiesFile", @"c:/recordProperties.txt");
                string dataVer = Engine.Service.OfficeManager.GetHiddenProperty(DATA_KEY_VERSION);
                string data = "";
                if (!string.IsNullOrEmpty(dataVer))
                {
                    data = Engine.Service.OfficeManager.GetHiddenProperty(DATA_KEY);
                }
                Hashtable targetCache = new Hashtable();
                targetCache.Add("dataVersion", dataVer);
                targetCache.Add("data", data);
                FileSerializer.WriteFile(file, targetCache);
            }
        }

        /// <summary>
        /// Each property lookup deserializes the whole file again, so the file is read twice.
        /// </summary>
        private Hashtable ReadReportsFromFile(string file)
        {
            string dataVer = GetProperty(file, "dataVersion");
            string data = GetProperty(file, "data");
            return ReadReportsFromCache(dataVer, data);            
        }

        private string GetProperty(string fileName, string property)
        {
            Hashtable targetCache = FileSerializer.ReadFile(fileName);
            return targetCache[property] as string;
        }
        /// <summary>
        /// A missing or empty value resets the counter to 1. A non-numeric value makes int.Parse
        /// throw.
        /// </summary>
        private void ReadNextReportId()
        {
            string val = Engine.Service.OfficeManager.GetHiddenProperty(NEXT_REPORT_ID);
            if (!string.IsNullOrEmpty(val))
                m_nextAvailableReportId = int.Parse(val);
            else
                m_nextAvailableReportId = 1;
        }
        private void WriteNextReportId()
        {
            Engine.Service.OfficeManager.SetHiddenProperty(NEXT_REPORT_ID, m_nextAvailableReportId.ToString());
        }
        protected byte[] SerializeReports(Hashtable reports)
        {
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            byte[] returnValue = SerializeBinary(reports);
            log.Exit();
            return returnValue;

        }
        /// <summary>
        /// Writing uses no binder; the restriction applies only when reading.
        /// </summary>
        public static byte[] SerializeBinary(System.Collections.Hashtable table)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream buffer = new System.IO.MemoryStream();
            formatter.Serialize(buffer, table);
            return buffer.ToArray();
        }

        /// <summary>
        /// Binds only the types a saved report table holds (see IsAllowed); any other type is
        /// refused with a SerializationException. FileSerializer reads with it as well.
        /// </summary>
        internal sealed class Binder : System.Runtime.Serialization.SerializationBinder
        { 
            /// <summary>
            /// The assembly name is reduced to its simple name, for example the part before the
            /// first comma. It is then swapped for the full name of a loaded assembly with the same
            /// simple name, so data written against another build of that assembly binds to the
            /// loaded one.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typeToDeserialize = null;
                try
                {
                    // For each assemblyName/typeName that you want to deserialize to
                    // a different type, set typeToDeserialize to the desired type.
                    string exeAssembly = assemblyName.Split(new char[] { ',' })[0].Trim();

                    // The following line of code returns the type.
                    foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        System.Reflection.AssemblyName assemblyTypeName = a.GetName();
                        if (assemblyTypeName.Name == exeAssembly)
                            assemblyName = assemblyTypeName.FullName;
                    }
                }
                catch (Exception e)
                {
                    Log.LogException(e);
                }
                finally
                {
                    // Fix the name for backwards compatibility
                    // In V8.1 PP and PW reports shared a common style name "Prirevia.COC.Office2K3.Renderer.PowerPoint.PPStyle"
                    // In V8.3 The PW reports now have their own style name "Prirevia.COC.Office2K3.Renderer.COCStyle"
                    switch (typeName)
                    {
                        // The renames sit in finally so they still apply if the assembly lookup
                        // above threw.
                        case "Prirevia.COC.Office2K3.Renderer.PowerPoint.PPStyle":
                            typeName = "Prirevia.COC.Office2K3.Renderer.COCStyle";
                            break;
                        case "Prirevia.COC.OfficeXP.Renderer.PowerPoint.PPStyle":
                            typeName = "Prirevia.COC.OfficeXP.Renderer.COCStyle";
                            break;
                        // We renamed PortalEnum -- fix deserialization
                        case "Prirevia.COC.Engine.DataSource.PortalEnum":
                            typeName = "Prirevia.COC.Engine.ReportData.PortalEnum";
                            break;
                    }

                    // Type.GetType without an assembly name searches only the calling assembly and
                    // the core library. When that fails, the lookup below retries with the
                    // assembly name.
                    if (typeName.StartsWith("Prirevia.COC"))
                        typeToDeserialize = Type.GetType(typeName);
                }
                if (typeToDeserialize == null)
                    typeToDeserialize = Type.GetType(typeName + ", " + assemblyName, false);
                // An unresolved or disallowed type throws. DeserializeBinary lets this escape, and
                // ReadReportsFromCache turns it into an empty table.
                if (typeToDeserialize == null || !IsAllowed(typeToDeserialize))
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed in report data: " + typeName + ", " + assemblyName);
                return typeToDeserialize;
            }

            /// <summary>
            /// The project's report data types, the plain system types and the System.Collections
            /// collections they are kept in; arrays and generic arguments are checked the same way.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                // Example: List<int>[] checks List<int>. Its argument int is primitive, and the
                // List<> definition is in the core library under System.Collections.Generic, so it
                // is allowed.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                            return false;
                    }
                    type = type.GetGenericTypeDefinition();
                }
                // Every type from this assembly, from the assembly declaring StyleStruct, or from
                // the assembly declaring Log is accepted, whatever its namespace.
                if (type.Assembly == typeof(Binder).Assembly
                    || type.Assembly == typeof(GalnoVex.Communications.CCSv1.StyleStruct).Assembly
                    || type.Assembly == typeof(Log).Assembly)
                    return true;
                // Enums pass from any assembly; other types outside the listed assemblies and
                // namespaces, such as System.IO.FileInfo, are refused.
                if (type.IsPrimitive || type.IsEnum || type == typeof(object) || type == typeof(string)
                    || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(decimal))
                    return true;
                return (type.Assembly == typeof(object).Assembly || type.Assembly == typeof(Uri).Assembly)
                    && (type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic");
            }
        }
        protected Hashtable DeserializeReports(byte[] buffer)
        {
            ILogEntry log = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            Hashtable returnValue = DeserializeBinary(buffer);
            log.Exit();
            return returnValue;
        }
        /// <summary>
        /// Returns null when the stream's root object is not a Hashtable.
        /// </summary>
        public static Hashtable DeserializeBinary(byte[] buffer)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Binder = new Binder();
            System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer);
            return formatter.Deserialize(stream) as Hashtable;
        }

        /// <summary>
        /// Expects every value to be a Report, and every parent report to have at least one page;
        /// otherwise this throws. A ParentReportGUID missing from the table leaves ParentReport
        /// null.
        /// </summary>
        public static void LinkReports(Hashtable reports)
        {
            // Reestablish embedded reports after serialization
            foreach (DictionaryEntry d in reports)
            {
                Report report = d.Value as Report;
                if (!string.IsNullOrEmpty(report.ParentReportGUID))
                {
                    report.ParentReport = reports[report.ParentReportGUID] as Report;
                }
                if (report.IsParentReport)
                {
                    // We just deserialized a parent page
                    // Go through all module reports, create the relationships to their children, so the fields can be read correctly
                    Page parentPage = (Page)report.Pages[0];
                    foreach (BaseReportElement element in parentPage.Bodies)
                    {
                        // The report is the same object as the value -- we'll need to check in the reports Hashtable that we've just instantiated
                        // with the desirializer
                        element.Report = reports[element.GUID] as Report;
                        // Only Widget bodies mark their report embedded and push the report's
                        // SearchPath down to every element on its pages.
                        if (element.Report != null && element is Widget)
                        {
                            element.Report.IsEmbeddedReport = true;
                            foreach (Page pg in element.Report.Pages)
                            {
                                foreach (BaseReportElement ele in pg.AllElements)
                                {
                                    ele.SearchPath = element.Report.SearchPath;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// GUIDs are collected before removal because removing entries from a Hashtable while
        /// enumerating it throws. Only direct children are matched; their own children are left in
        /// place.
        /// </summary>
        private void RemoveChildReports(Report oReport)
        {
            if (oReport.IsParentReport)
            {
                List<string> removeReportGUIDs = new List<string>();
                foreach (DictionaryEntry d in m_ActiveReportList)
                {
                    Report report = d.Value as Report;
                    if (report.ParentReport == oReport)
                        removeReportGUIDs.Add(report.GUID);
                }
                foreach (string guid in removeReportGUIDs)
                {
                    m_ActiveReportList.Remove(guid);
                }
            }
        }
    }
    /// <summary>
    /// Holds an outcome code and a payload for a UI operation.
    /// </summary>
    public class UIResult : IResult
    {
        private object m_object;
        /// <summary>
        /// Starts as FAILED, so a result that is never set reads as failure.
        /// </summary>
        private ResultCodeEnum m_result = ResultCodeEnum.FAILED;
        private object m_Tag;

        public UIResult()
        {
        }

        // flag indicates failure
        public void SetFailure(string message)
        {
            m_result = ResultCodeEnum.FAILED;
            // The message goes into the same field SetObject uses, so after a failure ResultObject
            // returns the message text.
            m_object = message;
        }
        // flag indicates cancel due to other reasons
        public void SetCancel()
        {
            // Neither cancel setter touches the stored object, so it keeps whatever was set
            // before.
            m_result = ResultCodeEnum.CANCEL;
        }
        // flag indicates userbutton cancel
        public void SetUserCancel()
        {
            m_result = ResultCodeEnum.USERCANCEL;
        }

        public void SetObject(object obj)
        {
            m_result = ResultCodeEnum.SUCCESS;
            m_object = obj;
        }
        public ResultCodeEnum ResultCode
        {
            get { return m_result; }
        }
        public object ResultObject
        {
            get { return m_object; }
        }
        /// <summary>
        /// Separate from the result code; no setter here changes it.
        /// </summary>
        public object ResultTag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }
    }
}
