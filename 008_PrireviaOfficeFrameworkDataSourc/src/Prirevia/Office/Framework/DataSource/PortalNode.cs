using Prirevia.Office.Framework.Xml;
using System;
using System.Web;
using System.Xml.XPath;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// A portal node based upon the Prirevia 8 BI bus XML nodes.
    /// </summary>
    public class PortalNode : IPortalNode, IDataRequest
    {

        /// <summary>
        /// The readonly fields below are set only in constructors; the object-class branch decides
        /// ObjectClass, DocumentClass and ImageKey once per node.
        /// </summary>
        readonly private eObjectClass m_ObjectClass;
        string m_ObjectClassString = string.Empty;
        readonly eDocumentClass m_DocumentClass;
        string m_DocumentType = string.Empty;
        string m_Description = string.Empty;
        string m_ScreenTip = string.Empty;
        string m_DefaultName = string.Empty;
        string m_SearchPath = string.Empty;
        string m_SearchPathForRDS = string.Empty;
        string m_CCSPowerPlayID = string.Empty;
        string m_StoreID = string.Empty;
        string m_ImageKey = string.Empty;
        string m_DataSourceURL = string.Empty;
        string m_URL = string.Empty;
        string m_PromptID = string.Empty;
        string m_PortalProviderID = string.Empty;
        string m_PortalProvider = string.Empty;
        readonly eUIComponent m_UIComponent;
        readonly bool m_HasExecutePermission = false;
        readonly bool m_HasReadPermission = false;
        readonly bool m_HasTraversePermission = false;
        string m_defaultAction = string.Empty;


        /// <summary>
        /// Object class of the entry
        /// </summary>
        public eObjectClass ObjectClass { get { return m_ObjectClass; } }

        /// <summary>
        /// Object class of the entry
        /// </summary>
        public string ObjectClassString { get { return m_ObjectClassString; } }

        /// <summary>
        /// Document type of the entry if a document
        /// </summary>
        public eDocumentClass DocumentClass { get { return m_DocumentClass; } }

        /// <summary>
        /// Document type of the entry if a document.
        /// </summary> 
        public string DocumentType { get { return m_DocumentType; } }

        /// <summary>
        /// Description of the entry
        /// </summary>
        public string Description { get { return m_Description; } }

        /// <summary>
        /// Screen tip for the entry
        /// </summary>
        public string ScreenTip { get { return m_ScreenTip; } }

        /// <summary>
        /// Default name of the entry
        /// </summary>
        public string DefaultName { get { return m_DefaultName; } set { m_DefaultName = value; } }

        /// <summary>
        /// Search path
        /// </summary>
        public string SearchPath { get { return m_SearchPath; } set { m_SearchPath = value; } }


        /// <summary>
        /// Search path
        /// </summary>
        public string SearchPathForRDS { get { return m_SearchPathForRDS; } set { m_SearchPathForRDS = value; } }

        /// <summary>
        /// Store id
        /// </summary>
        public string StoreID { get { return m_StoreID; } }

        /// <summary>
        /// Image Key used to provide an icon in tree views
        /// </summary>
        public string ImageKey { get { return m_ImageKey; } set { m_ImageKey = value; } }

        /// <summary>
        /// Data source URL
        /// </summary>
        public string DataSourceURL { get { return m_DataSourceURL; } set { m_DataSourceURL = value; } }

        /// <summary>
        /// URL requested when the report is run
        /// </summary>      
        public string URL { get { return m_URL; } }

        /// <summary>
        /// Prompt ID for this entry.
        /// </summary>
        public string PromptID { get { return m_PromptID; } set { m_PromptID = value; } }

        /// <summary>
        ///  Portal Provider for this node
        /// </summary>
        public string PortalProviderID { get { return m_PortalProviderID; } set { m_PortalProviderID = value; } }

        /// <summary>
        ///  Portal Provider for this node
        /// </summary>
        public string PortalProvider { get { return m_PortalProvider; } set { m_PortalProvider = value; } }

        /// <summary>
        /// Indicates whether the node has owner or execute permissions
        /// </summary>
        public bool HasExecutePermission { get { return m_HasExecutePermission; } }

        /// <summary>
        /// Indicates whether the account has read permissions
        /// </summary>
        public bool HasReadPermission { get { return m_HasReadPermission; } }

        /// <summary>
        /// Indicates whether the account has traverse permissions
        /// </summary>
        public bool HasTraversePermission { get { return m_HasTraversePermission; } }

        /// <summary>
        /// URL to launch ccsPowerPlay portal viewer 
        /// </summary>
        public string CCSPowerPlayID { get { return m_CCSPowerPlayID; } }

        /// <summary>
        /// Defines if the node supports analysis studio
        /// </summary>
        public bool SupportsAnalysisStudio
        {
            // A flag test, so one node can support several studios at once.
            get { return ((m_UIComponent & eUIComponent.analysisStudio) == eUIComponent.analysisStudio); }
        }


        /// <summary>
        /// Deafult action for an object on the server.
        /// </summary>
        public string DefaultAction { get { return m_defaultAction; } set { m_defaultAction = value; } }

        /// <summary>
        /// Gets a value indicating if the portal request is private.
        /// </summary>
        public bool Private { get; set; }
        
        /// <summary>
        /// Gets the extension for this packaged item.
        /// </summary>
        public string Extension { get; set; }

        /// <summary>
        /// Portal Node constructor.
        /// </summary>
        /// <param name="dsURL">The data source url.</param>
        /// <param name="oNode">The XML XPathNavigator object for this Portal entry.</param>        
        public PortalNode(string dsURL, XPathNavigator oNode)
        {

            // The order matters: m_SearchPathForRDS must be set before m_URL, because
            // getSearchPath encodes it into the viewer link.
            m_DataSourceURL = dsURL; //server
            // Every node starts on this provider id; only powerPlayReport nodes replace it with
            // their gateway path.
            m_PortalProviderID = "Prirevia Connection 1";

            m_DefaultName = XmlUtilities.GetNodeValue(oNode, "defaultName/value");
            m_Description = XmlUtilities.GetNodeValue(oNode, "defaultDescription/value");
            m_ScreenTip = XmlUtilities.GetNodeValue(oNode, "defaultScreenTip/value");

            // SearchPath keeps the node's XML form while SearchPathForRDS keeps its text value, so
            // the two can differ when the path contains characters that XML escapes.
            m_SearchPath = XmlUtilities.GetNodeXml(oNode, "searchPath/value");
            m_SearchPathForRDS = XmlUtilities.GetNodeValue(oNode, "searchPath/value");

            m_ObjectClassString = XmlUtilities.GetNodeValue(oNode, "objectClass/value");
            m_StoreID = XmlUtilities.GetNodeValue(oNode, "storeID/value");
            // Default viewer link; the PowerPlay branches below overwrite it. For a path
            // "/content/folder" the query ends with m_obj=%2fcontent%2ffolder.
            m_URL = m_DataSourceURL + "?b_action=xts.run&m=portal/report-viewer.xts&method=execute&m_obj=" + getSearchPath();

            // A permission counts as granted when any item under permissions/value carries that
            // exact text; a missing permissions element leaves all three false.
            m_HasExecutePermission = oNode.SelectSingleNode("permissions/value[item='execute']/item") != null;
            m_HasReadPermission = oNode.SelectSingleNode("permissions/value[item='read']/item") != null;
            m_HasTraversePermission = oNode.SelectSingleNode("permissions/value[item='traverse']/item") != null;


            // Without a userInterfaces element m_UIComponent stays zero, so SupportsAnalysisStudio
            // is false.
            XPathNavigator uiNode = oNode.SelectSingleNode("userInterfaces");

            if (uiNode != null)
            {
                if (uiNode.SelectSingleNode("value[item='eventStudio']/item") != null)
                    m_UIComponent |= eUIComponent.eventStudio;
                if (uiNode.SelectSingleNode("value[item='analysisStudio']/item") != null)
                    m_UIComponent |= eUIComponent.analysisStudio;
                if (uiNode.SelectSingleNode("value[item='queryStudio']/item") != null)
                    m_UIComponent |= eUIComponent.queryStudio;
                if (uiNode.SelectSingleNode("value[item='reportStudio']/item") != null)
                    m_UIComponent |= eUIComponent.reportStudio;
            }

            // Object-class names are compared case-sensitively; an unknown name falls through to
            // DoNotUse and keeps an empty ImageKey.
            if (m_ObjectClassString == "folder")
            {
                m_ObjectClass = eObjectClass.Folder;
                m_ImageKey = "PT_Folder";
            }
            else if (m_ObjectClassString == "content")
            {
                // Both "content" and "package" map to PortalFolders, so IsContainer treats
                // packages as containers; only the icon tells them apart.
                m_ObjectClass = eObjectClass.PortalFolders;
                m_ImageKey = "PT_PublicFolders";
            }
            else if (m_ObjectClassString == "package")
            {
                m_ObjectClass = eObjectClass.PortalFolders;
                m_ImageKey = "PT_Package";
            }
            else if (m_ObjectClassString == "document")
            {

                m_ObjectClass = eObjectClass.Document;
                // A document with no documentType, or one not listed below, keeps the default
                // DocumentClass and an empty ImageKey.
                if (oNode.SelectSingleNode("documentType/value") != null)
                    m_DocumentType = oNode.SelectSingleNode("documentType/value").Value;
                switch (m_DocumentType)
                {
                    case "application/vnd.coc-xl":
                        m_ImageKey = "PT_DocumentExcel";
                        m_DocumentClass = eDocumentClass.ExcelSpreadSheet;
                        break;
                    case "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet":
                        m_ImageKey = "PT_DocumentExcel";
                        m_DocumentClass = eDocumentClass.ExcelSpreadSheetXLSX;
                        break;
                    case "application/vnd.coc-xl.2007.macroEnabled":
                        m_ImageKey = "PT_DocumentExcel";
                        m_DocumentClass = eDocumentClass.ExcelSpreadSheetXLSM;
                        break;
                    case "application/vnd.ms-excel.sheet.binary.macroEnabled.12":
                        m_ImageKey = "PT_DocumentExcel";
                        m_DocumentClass = eDocumentClass.ExcelSpreadSheetXLSB;
                        break;
                    case "application/vnd.openxmlformats-officedocument.presentationml.presentation":
                        m_ImageKey = "PT_DocumentPowerPoint";
                        m_DocumentClass = eDocumentClass.PowerPointPresentationPPTX;
                        break;
                    case "application/vnd.coc-pp":
                        m_ImageKey = "PT_DocumentPowerPoint";
                        m_DocumentClass = eDocumentClass.PowerPointPresentation;
                        break;
                    case "application/vnd.coc-pp.2007.macroEnabled":
                        m_ImageKey = "PT_DocumentPowerPoint";
                        m_DocumentClass = eDocumentClass.PowerPointPresentationPPTM;
                        break;
                    case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                        m_ImageKey = "PT_DocumentWord";
                        m_DocumentClass = eDocumentClass.WordDocumentDOCX;
                        break;
                    case "application/vnd.coc-wd":
                        m_ImageKey = "PT_DocumentWord";
                        m_DocumentClass = eDocumentClass.WordDocument;
                        break;
                    case "application/vnd.coc-wd.2007.macroEnabled":
                        m_ImageKey = "PT_DocumentWord";
                        m_DocumentClass = eDocumentClass.WordDocumentDOCM;
                        break;
                }
            }
            else if (m_ObjectClassString == "analysis")
            {
                m_ObjectClass = eObjectClass.Analysis;
                m_ImageKey = "PT_Analysis";
            }
            else if (m_ObjectClassString == "dashboard")
            {
                m_ObjectClass = eObjectClass.Dashboard;
                m_ImageKey = "PT_Dashboard";
            }
            else if (m_ObjectClassString == "query")
            {
                m_ObjectClass = eObjectClass.Query;
                m_ImageKey = "PT_Query";
            }
            else if (m_ObjectClassString == "report")
            {
                m_ObjectClass = eObjectClass.Report;
                m_ImageKey = "PT_Report";
            }
            else if (m_ObjectClassString == "reportView")
            {
                // Report views share the Report class with reports and differ only by icon.
                m_ObjectClass = eObjectClass.Report;
                m_ImageKey = "PT_ReportView";
            }
            else if (m_ObjectClassString == "powerPlay8Report" || m_ObjectClassString == "powerPlay8ReportView")
            {
                m_ObjectClass = eObjectClass.PowerPlay8Report;

                if (m_ObjectClassString == "powerPlay8Report")
                    m_ImageKey = "PT_PowerPlay8Report";
                else
                    m_ImageKey = "PT_PowerPlay8ReportView";

                // PowerPlay 8 entries open through the powerPlayService action rather than the
                // report viewer.
                m_URL = m_DataSourceURL + "?b_action=powerPlayService&crnobj=" + getSearchPath();

            }
            else if (m_ObjectClassString == "powerPlayReport")
            {
                m_ObjectClass = eObjectClass.PowerPlay;
                m_ImageKey = "PT_PowerPlayReport";

                // The gateway is upper-cased before parsing, so the provider id and launch link
                // are always upper case; a missing or relative gateway makes the Uri constructor
                // throw.
                Uri uri = new Uri(XmlUtilities.GetNodeValue(oNode, "gateway/value").ToUpper());
                m_PortalProviderID = uri.GetLeftPart(UriPartial.Path).ToUpper();
                m_CCSPowerPlayID = m_PortalProviderID;
                m_CCSPowerPlayID += "?crnobj=";
                // The store id is wrapped as storeID("...") and URL-encoded, e.g. storeID("i1")
                // becomes storeID(%22i1%22).
                m_CCSPowerPlayID += HttpUtility.UrlEncode("storeID(\"" + m_StoreID + "\")");
                m_URL = m_CCSPowerPlayID;
            }
            else
                m_ObjectClass = eObjectClass.DoNotUse;
        }

        /// <summary>
        /// Same mapping as the overload it chains to, with the studio flags supplied directly
        /// instead of read from XML.
        /// </summary>
        public PortalNode(string dsURL, string name, string description, string screentip, string searchPath, string objectClassString, string storeID, string gateway, bool bExecute, bool bRead, bool bTraverse, eUIComponent components)
            : this(dsURL, name, description, screentip, searchPath, objectClassString, storeID, gateway, bExecute, bRead, bTraverse)
        {
            m_UIComponent = components;
        }

        /// <summary>
        /// Creates a minimal portal node.
        /// </summary>
        /// <param name="searchPath">Portal node search path.</param>
        /// <param name="description">Description of the portal node.</param>
        /// <param name="ImageKey">Image key used for the tree icons.</param>
        public PortalNode(string searchPath, string description, string ImageKey)
        {
            m_SearchPath = searchPath;
            m_Description = description;
            m_ImageKey = ImageKey;
        }

        /// <summary>
        /// Constructor responsible for mapping XMLNode + PromptsXML
        /// </summary>
        /// <param name="dsURL">The data source url.</param>
        /// <param name="name">The name of the node.</param>
        /// <param name="description">The node description.</param>
        /// <param name="screentip">The node screentip.</param>
        /// <param name="searchPath">The search path to the node.</param>
        /// <param name="objectClassString">The node object class.</param>
        /// <param name="storeID">The store ID of the node.</param>
        /// <param name="gateway">The gateway, if one exists.</param>
        /// <param name="bExecute">Execute permission.</param>
        /// <param name="bRead">Read permission.</param>
        /// <param name="bTraverse">Traverse permission.</param>
        public PortalNode(string dsURL, string name, string description, string screentip,
            string searchPath, string objectClassString, string storeID, string gateway,
            bool bExecute, bool bRead, bool bTraverse)
        {
            m_DataSourceURL = dsURL; //server
            m_DefaultName = name;
            m_Description = description;
            m_ScreenTip = screentip;
            m_SearchPath = searchPath;
            m_SearchPathForRDS = searchPath;
            m_ObjectClassString = objectClassString;
            m_StoreID = storeID;
            m_HasExecutePermission = bExecute;
            m_HasReadPermission = bRead;
            m_HasTraversePermission = bTraverse;
            m_PortalProviderID = "Prirevia Connection 1";
            m_URL = m_DataSourceURL + "?b_action=xts.run&m=portal/report-viewer.xts&method=execute&m_obj=" + getSearchPath();

            if (m_ObjectClassString == "folder")
            {
                m_ObjectClass = eObjectClass.Folder;
                m_ImageKey = "PT_Folder";
            }
            else if (m_ObjectClassString == "content")
            {
                m_ObjectClass = eObjectClass.PortalFolders;
                m_ImageKey = "PT_PublicFolders";
            }
            else if (m_ObjectClassString == "package")
            {
                m_ObjectClass = eObjectClass.PortalFolders;
                m_ImageKey = "PT_Package";
            }
            else if (m_ObjectClassString == "analysis")
            {
                m_ObjectClass = eObjectClass.Analysis;
                m_ImageKey = "PT_Analysis";
            }
            else if (m_ObjectClassString == "dashboard")
            {
                m_ObjectClass = eObjectClass.Dashboard;
                m_ImageKey = "PT_Dashboard";
            }
            else if (m_ObjectClassString == "query")
            {
                m_ObjectClass = eObjectClass.Query;
                m_ImageKey = "PT_Query";
            }
            else if (m_ObjectClassString == "report")
            {
                m_ObjectClass = eObjectClass.Report;
                m_ImageKey = "PT_Report";
            }
            else if (m_ObjectClassString == "reportView")
            {
                m_ObjectClass = eObjectClass.Report;
                m_ImageKey = "PT_ReportView";
            }
            else if (m_ObjectClassString == "powerPlay8Report" || m_ObjectClassString == "powerPlay8ReportView")
            {
                m_ObjectClass = eObjectClass.PowerPlay8Report;

                if (m_ObjectClassString == "powerPlay8Report")
                    m_ImageKey = "PT_PowerPlay8Report";
                else
                    m_ImageKey = "PT_PowerPlay8ReportView";

                m_URL = m_DataSourceURL + "?b_action=powerPlayService&crnobj=" + getSearchPath();
            }
            else if (m_ObjectClassString == "powerPlayReport")
            {
                m_ObjectClass = eObjectClass.PowerPlay;
                m_ImageKey = "PT_PowerPlayReport";

                // Unlike the XML constructor, the gateway is not upper-cased before parsing; the
                // provider id is still upper-cased from the path.
                Uri uri = new Uri(gateway);
                m_PortalProviderID = uri.GetLeftPart(UriPartial.Path).ToUpper();
                m_CCSPowerPlayID = m_PortalProviderID.ToUpper();
                m_CCSPowerPlayID += "?crnobj=";
                m_CCSPowerPlayID += HttpUtility.UrlEncode("storeID(\"" + m_StoreID + "\")");
                m_URL = m_CCSPowerPlayID;
            }
            else
                m_ObjectClass = eObjectClass.DoNotUse;
        }

        /// <summary>
        /// Constructs the search path for this portal node.
        /// </summary>
        /// <returns>The search path for this portal node.</returns>
        private string getSearchPath()
        {
            // Encodes the RDS search path, not SearchPath, so later changes to either property do
            // not alter URLs already built.
            return HttpUtility.UrlEncode(m_SearchPathForRDS);
        }

        /// <summary>
        /// Method to determine whether the PortalNode is a container (folder, content)
        /// </summary>
        public bool IsContainer()
        {
            // Folders, the content root and packages count as containers.
            if ((this.ObjectClass == (eObjectClass.Folder))
                || (this.ObjectClass == (eObjectClass.PortalFolders)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the node is a dashboard.
        /// </summary>
        /// <returns>True if the node is a dashboard, false if it is not.</returns>
        public bool IsDashboard()
        {
            if ((this.ObjectClass == (eObjectClass.Dashboard)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Method to determine whether the PortaleNode is a report supporting parameter input or not.
        /// Doing CTRL-DBLCLK on the report will open this type of the report or report view with 
        /// prompting interface.
        /// </summary>
        public bool IsReport()
        {
            // Documents, folders and DoNotUse nodes are never reports; dashboards count as both
            // reports and dashboards.
            if ((this.ObjectClass == (eObjectClass.Analysis))
                || (this.ObjectClass == (eObjectClass.Dashboard))
                || (this.ObjectClass == (eObjectClass.Query))
                || (this.ObjectClass == (eObjectClass.Report))
                || (this.ObjectClass == (eObjectClass.PowerPlay))
                || (this.ObjectClass == (eObjectClass.PowerPlay8Report))
                )
            {
                return true;
            }

            return false;
        }	
    }
    
}
