/*
 * Runs the add-in's user-facing report workflows in the Office host: opening server content in an
 * authenticated browser window, importing reports and elements, refreshing data and formatting,
 * and refreshing metadata. The import and refresh entry points ask the office manager whether
 * import is allowed, log on, fill a ReportOperationInfo and pass it to the action manager. The
 * action manager's asynchronous callbacks resolve prompts, retry after missing credentials and
 * render through ReportRenderer. Counters and busy flags in fields let waiting loops follow those
 * callbacks, and OperationFinish decrements them to decide when to protect sheets and hide
 * progress. Initialize must run before Update or any operation, because both use the report
 * manager it creates.
 */
using System;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Prirevia.DALBENOR;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh;
using Prirevia.DALBENOR.CommonUI.ActionPane;
using Prirevia.DALBENOR.Engine;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using static Prirevia.Office.Framework.Service;
using Prirevia.Office.Framework.Threading;
using Prirevia.Office.Framework.Xml;
using BrinoVo.Datasource;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using Prirevia.DALBENOR.DataSource;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Prirevia.Office.Framework.DataSource.Taldevio.UI;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using Service = Prirevia.DALBENOR.Engine.Service;
using Framework = Prirevia.Office.Framework;
using IDataSource = Prirevia.Office.Framework.DataSource.IDataSource;
using RequestInfo = Prirevia.Office.Framework.Threading.RequestInfo;
using Resource = Prirevia.DALBENOR.Utility.Resource;


namespace Prirevia.DALBENOR.CommonUI
{
    public class UIManager
    {
        // application object
        protected object m_app;
        // reference to the document window
        protected object m_ActiveDocument;
        /// <summary>
        /// Progress and cancel dialog, created once per manager. It is exposed through LoadingForm,
        /// and the operations below reach it through Service.UIManager.LoadingForm and call
        /// CUILoadingForm.CheckCanceled between steps.
        /// </summary>
        private CUILoadingForm m_LoadingForm;

        // the reportManager is update when document changed 
        protected ReportManager m_ReportMgr;

        // Action Pane
        protected Prirevia.DALBENOR.CommonUI.ActionPane.ucActionPane m_ActionPane;

        //name for the excel main window
        private const string ExcelClassName = "XLMAIN";

        // the flag to inhibite event when doing something else
        protected bool m_UpdateAll;

        // flag to inhibit sync event
        private bool m_SuppressSyncEvent;
        private bool m_SuppressSelectEvent;

        /// <summary>
        /// Number of report operations that must still finish before FSR sheets are protected and
        /// the loading form is hidden. Single-report commands set it to 1 and refresh-all sets it
        /// to the report count. OperationFinish decrements it, and ProcessException resets it to 0
        /// so that waiting loops end after a failure.
        /// </summary>
        private int m_RefreshAllCtr = 0;
        /// <summary>
        /// True while DoRefreshAllReports is starting a queued refresh. GetReportData and
        /// GetReportPromptData_Callback clear it once no prompt dialog is pending, which lets the
        /// refresh loop dequeue the next report.
        /// </summary>
        private bool m_BusyRefresh = false;
        /// <summary>
        /// Pending refresh operations that DoRefreshAllReports builds and drains one at a time.
        /// </summary>
        private Queue<ReportOperationInfo> m_ReportsToRefresh = null;

        /// <summary>
        /// Dashboard children whose data is still outstanding. GetChildReportData sets it to the
        /// child queue length. When OperationFinish takes it to zero, the whole dashboard counts as
        /// one finished operation in m_RefreshAllCtr.
        /// </summary>
        private int m_ImportChildrenCtr = 0;
        /// <summary>
        /// Plays the same role as m_BusyRefresh for the child queue drained by GetChildReportData.
        /// It is set when a child is dispatched and cleared when that child no longer needs a
        /// prompt dialog.
        /// </summary>
        private bool m_BusyImport = false;
        /// <summary>
        /// Child report operations of a dashboard, rebuilt by each dashboard call of GetReportData
        /// and drained in order by GetChildReportData.
        /// </summary>
        private Queue<ReportOperationInfo> m_ReportsToImport = null;

        /// <summary>
        /// Reports in a DoMetadataUpdateAll batch whose fresh metadata has not yet arrived.
        /// DoMetadataUpdateAll_UICallback runs the combined comparison when it reaches zero.
        /// </summary>
        private int m_MetadataUpdateCtr = 0;
        /// <summary>
        /// Named-range list last used to give imported elements unique names. It stays null until
        /// an import fills it, and GetNameRangeList returns it.
        /// </summary>
        private ArrayList m_nameRangeList = null;
        /// <summary>
        /// Set before each portal lookup in DoMetadataUpdateAll and cleared at the start of
        /// DoMetadataUpdate_Callback, so that loop issues one lookup at a time.
        /// </summary>
        private bool m_BusyPortalTreeAsync = false;
        /// <summary>
        /// For each top-level report, an array with one slot per child operation, or a single slot
        /// for a report without children. ProcessDataResponse stores each response at its position
        /// and renders the slots in order.
        /// </summary>
        private Dictionary<Prirevia.DALBENOR.Engine.ReportData.Report, ReportOperationInfo[]> m_ReportsToRender = new Dictionary<Prirevia.DALBENOR.Engine.ReportData.Report, ReportOperationInfo[]>();

        /// <summary>
        /// The fields from here to m_uiAction hold the state of the metadata update in progress.
        /// DoMetadataUpdate and DoMetadataUpdateAll store them and the UI callbacks read them, so a
        /// second update started before the first finishes overwrites them.
        /// </summary>
        private OperationComplete m_metadataUpdateCallback;
        private Prirevia.DALBENOR.Engine.ReportData.Report m_originalReport;
        private List<Prirevia.DALBENOR.Engine.ReportData.Report> m_originalReportList;
        /// <summary>
        /// Freshly retrieved reports keyed by SearchPath, including the child reports of
        /// dashboards, so that originals can be matched to their updated versions.
        /// </summary>
        private Dictionary<string, Prirevia.DALBENOR.Engine.ReportData.Report> m_updatedReports = null;
        /// <summary>
        /// Element the single-report metadata update is aimed at. The UI callback reads it once and
        /// then sets it back to null.
        /// </summary>
        private BaseReportElement m_targetElement = null;
        private UIAction m_uiAction;
        /// <summary>
        /// Location where the next dashboard child is appended. ProcessDataResponse carries each
        /// rendered report's AppendLocation forward into this field. It is cleared when a child
        /// batch starts, when the last child finishes, and in ProcessException.
        /// </summary>
        private string m_NextLocation = string.Empty;
        /// <summary>
        /// Cleared whenever a metadata update fails or an import callback catches an exception. It
        /// is read and written through DoNextStep.
        /// </summary>
        private bool m_doNextStep = true;
        public bool UpdateAll { get { return m_UpdateAll; } }

        /// <summary>
        /// Per data source URL, whether view URLs must be XSS-encoded. A missing key means the
        /// setting is not yet known, and that makes DoRunReport and RunReport run a navigation
        /// search before showing the report.
        /// </summary>
        private Dictionary<string, bool> m_encodingRequired = new Dictionary<string, bool>();
        /// <summary>
        /// Read from configuration when the manager is built. When true, a custom-property prompt
        /// answer made only of whitespace is turned into an empty string.
        /// </summary>
        protected Boolean BlankEqualsNoValue = Prirevia.DALBENOR.Utility.Configuration.ConfigHelper.ConfigBoolLookup("BlankEqualsNoValue", false);
        /// <summary>
        /// Workbooks already cleaned of copied COC named ranges, so that Update does the cleanup
        /// only once for each workbook key.
        /// </summary>
        private Dictionary<Workbook, Boolean> m_RemoveCOCNamedRangeWorkbooks = new Dictionary<Workbook, bool>();

        /// <summary>
        /// The UI command that started a metadata update. It is passed on to ProcessMetadata, and
        /// RefreshAllData or RefreshAllFormat route the results through
        /// DoMetadataUpdateAll_UICallback instead of the single-report callbacks.
        /// </summary>
        public enum UIAction
        {
            RefreshAllData,
            RefreshAllFormat,
            RefreshReportData,
            RefreshReportFormat,
            RefreshElementData,
            RefreshElementFormat,
            ImportElement,
            MetadataUpdate,
            ImportReport
        }

        /// <summary>
        /// Value of a custom document property that marks its prompt as always prompting instead of
        /// taking the stored answer.
        /// </summary>
        protected static string FORCE_PROMPT = "<prompt>";
        /// <summary>
        /// State carried through GetReportMetaData as the result tag, so that
        /// DoImportReport_Callback and CheckResult can resume the import. Because this is a struct,
        /// each tag travels as its own copy.
        /// </summary>
        private struct ImportReportArgs
        {
            public List<string> Versions;
            public OperationComplete UICallback;
            public PortalNode ReportNode;
            public bool ShowWizard;
            public bool MetadataRefresh;
        }

        /// <summary>
        /// Search path exposed through SearchPath, starting at the content root.
        /// </summary>
        private string m_SearchPath = "/content";


        /// <summary>
        /// Only stores the host application and creates the loading form. Initialize must follow
        /// before Update or any operation, because they use m_ReportMgr and m_ActionPane.
        /// </summary>
        public UIManager(object application)
        {
            m_app = application;
            m_LoadingForm = new CUILoadingForm();
        }

        /// <summary>
        /// Initialize all objects in the UI Manager
        /// </summary>
        public void Initialize()
        {
            // The report manager must exist before Update runs, because Update passes the active
            // document to it.
            m_ReportMgr = new ReportManager();
            m_ActionPane = new ucActionPane();
            Update();
        }


        /// <summary>
        /// Set the flag to do update if this UIManager instance is not the active instance
        /// </summary>
        public void SetUpdateAll()
        {
            // The flag is only raised here. DoRefreshAllReports lowers it again after queuing its
            // reports.
            m_UpdateAll = true;
        }


        /// <summary>
        /// Check if the active document has been changed. 
        /// Update all if changed
        /// </summary>
        public void Update()
        {
            // With the default office manager there is no host document to track. A new object is
            // handed to the report manager on every call and the rest of the method is skipped.
            if (Service.OfficeManager is Prirevia.DALBENOR.Office2K3.DefaultOfficeManager)
            {
                m_ActiveDocument = new object();
                m_ReportMgr.Update(m_ActiveDocument);
                return;
            }
            
            // Any exception while reading ActiveDocument is treated as there being no active
            // document, so the document work below is skipped.
            bool hasActiveDoc = false;
            try
            {
                hasActiveDoc = Service.OfficeManager.ActiveDocument != null;
            }
            catch { }

            if (hasActiveDoc)
            {
                // Reference comparison, so the property cleanup and the report manager update run
                // only when a different document object becomes active.
                if (m_ActiveDocument != Service.OfficeManager.ActiveDocument)
                {
                    // Active document has changed
                    m_ActiveDocument = Service.OfficeManager.ActiveDocument;

                    // Check if the active document changed and has custom properties referring to web service locations
                    // If so reinitialize the web service senders.
                    Dictionary<string, string> CGs = new Dictionary<string, string>();
                    // Ends up holding the gateway address for this document. It comes either from
                    // a single bare property or from numbered parts joined together below.
                    string url = string.Empty;
                    DocumentProperties oAppCDPs = GetAppCDPs(m_ActiveDocument);
                    if (oAppCDPs != null)
                    {
                        // Stays true until a property named exactly with the bare gateway or
                        // location name is found, compared case-insensitively. That property's
                        // value is then used on its own, later numbered parts are no longer
                        // collected, and the joining step below is skipped.
                        bool NonLegacy = true;
                        // Name prefixes of other add-in properties that are removed from the
                        // document when it becomes active. Matching is case-insensitive and by
                        // prefix, so a property called LogFile2 is removed as well.
                        string[] sections = new string[] {"_AssemblyLocation", "_AssemblyName", "PrireviaGateway", 
                            "CCSLocation", "CCSTimeout", "InstanceID", "InteractiveMode", "LogFile", "FBAC", "AutoLogFile", "UPDATE" };
                        foreach (DocumentProperty p in oAppCDPs)
                        {
                            // Gateway and location properties are read and then deleted. A bare
                            // name registers its data source at once. A numbered name such as the
                            // gateway prefix followed by 0 is stored in CGs for joining.
                            if (p.Name.ToLower().StartsWith("cognosgateway") || p.Name.ToLower().StartsWith("ccslocation"))
                            {
                                if (p.Name.ToLower() == "cognosgateway" || p.Name.ToLower() == "ccslocation")
                                {
                                    url = Convert.ToString(p.Value);
                                    Framework.Service.Instance.CommManager.GetDatasource(null, url);
                                    NonLegacy = false;
                                    // false indicates don't add in logic to string together url parts
                                }
                                else if (NonLegacy)
                                {
                                    url = Convert.ToString(p.Value);
                                    CGs.Add(p.Name.ToLower(), url);
                                }
                                // Deleted whether it was bare, numbered, or ignored because a bare
                                // name was already seen.
                                p.Delete();
                            }
                            else
                            {
                                foreach (string section in sections)
                                {
                                    if (p.Name.ToLower().StartsWith(section.ToLower()))
                                    {
                                        p.Delete();
                                        break;
                                    }
                                }
                            }
                        }

                        // Joins the numbered parts in index order. With parts 0 and 1 present, the
                        // URL is part 0 followed by part 1. The scan stops at the first missing
                        // index, so parts 0 and 2 give only part 0. At each index the gateway key
                        // is preferred over the location key.
                        if (NonLegacy)
                        {
                            // String together url parts, just in case...
                            url = "";
                            for (int i = 0; i < CGs.Count; i++)
                            {
                                if (CGs.ContainsKey("cognosgateway" + i.ToString()))
                                {
                                    url += CGs["cognosgateway" + i.ToString()];
                                }
                                else if (CGs.ContainsKey("ccslocation" + i.ToString()))
                                {
                                    url += CGs["ccslocation" + i.ToString()];
                                }
                                else
                                {
                                    break;//no additional url components found
                                }
                            }
                            // A data source is registered only if at least part 0 was found.
                            if (url != string.Empty)
                            {
                                Framework.Service.Instance.CommManager.GetDatasource(null, url);
                            }
                        }
                    }

                    // The report manager is told about the new document only when the active
                    // document changed.
                    m_ReportMgr.Update(m_ActiveDocument);
                }
            }

            // The cleanup of copied COC named ranges applies only when the host is Excel and a
            // workbook is active.
            Framework.Excel.Application xlapp = m_app as Framework.Excel.Application;
            if (xlapp != null)
            {
                Workbook activeWorkbook = xlapp.ActiveWorkbook;
                if (activeWorkbook == null)
                    return;
                // The named-range list is fetched once and then given to the cleanup of every
                // worksheet. The workbook is recorded afterwards, so later Update calls skip it.
                if (!m_RemoveCOCNamedRangeWorkbooks.ContainsKey(activeWorkbook))
                {
                    //Remove copied COC named ranges
                    ArrayList names = Service.OfficeManager.GetNamedRangesList().ResultObject as ArrayList;
                    foreach (Worksheet sheet in xlapp.ActiveWorkbook.Worksheets)
                    {
                        OfficeUtils.removeCopiedCOCNamedRanges(sheet, xlapp, names);
                    }
                    m_RemoveCOCNamedRangeWorkbooks.Add(activeWorkbook, true);
                }
            }
        }

        /// <summary>
        /// Reads CustomDocumentProperties through late-bound reflection, so any host document
        /// object that exposes that property works. Null goes in and null comes out, and the
        /// as-cast also gives null when the result is not a DocumentProperties.
        /// </summary>
        private static DocumentProperties GetAppCDPs(object oDoc)
        {
            if (oDoc == null) return null;
            return oDoc.GetType().InvokeMember(
                "CustomDocumentProperties",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                null, // binder
                oDoc, // target
                null // args
            ) as Prirevia.Office.Framework.Core.DocumentProperties;
        }


        /// <summary>
        /// A property to get and set the flag to suppress the sync-selection
        /// </summary>
        public bool SuppressSyncEvent
        {
            get { return m_SuppressSyncEvent; }
            set { m_SuppressSyncEvent = value; }
        }
        public bool SuppressSelectEvent
        {
            get { return m_SuppressSelectEvent; }
            set { m_SuppressSelectEvent = value; }
        }


        public string SearchPath
        {
            get { return m_SearchPath; }
            set { m_SearchPath = value; }
        }
        /// <summary>
        /// A property to get the ReportManager instance
        /// </summary>
        public ReportManager ReportMgr
        {
            get { return m_ReportMgr; }
        }


        /// <summary>
        /// A property to get the ActionPane instance
        /// </summary>
        public ucActionPane Pane
        {
            get { return m_ActionPane; }
        }

        public CUILoadingForm LoadingForm { get { return m_LoadingForm; } }

        /// <summary>
        /// Called after prompts are answered. If the prompt's custom property still holds
        /// FORCE_PROMPT, the value the user chose is written into it and the always-prompt flag on
        /// the value is cleared. Other values are left unchanged. If the property is missing, the
        /// indexer's ArgumentException becomes an ApplicationException naming the property.
        /// </summary>
        public void UpdateCustomProperty(PromptValue pv)
        {
            DocumentProperties oAppCDPs = GetAppCDPs(m_ActiveDocument);
            try
            {
                DocumentProperty prop = oAppCDPs[pv.Custom];
                // Only a property that holds exactly the FORCE_PROMPT marker is overwritten. Any
                // other stored answer is kept.
                if ((prop.Value as string) == FORCE_PROMPT)
                {
                    // HACK: Workaround for ADAPTER-8724
                    pv.IsSpecialCustomAlwaysPrompt = false;
                    prop.Value = pv.UseValue;
                }
            }
            catch (ArgumentException)
            {
                throw new ApplicationException(Resource.getMessage("ERR_NO_CUSTOM_PROPERTY", new object[] { pv.Custom }));
            }
        }

        /// <summary>
        /// Fills in a single prompt value from the document. A cell reference is read from the
        /// sheet, and only Excel is accepted for that. A custom property name is read from the
        /// document's custom properties. Returns true only when the property holds FORCE_PROMPT,
        /// meaning a prompt dialog is needed. A null value or an empty reference returns false and
        /// changes nothing.
        /// </summary>
        protected Boolean ResolvePromptAnswers(PromptValue pv)
        {
            // bool to answer the question 
            //     - does this prompt require UI (when using custom property that's not defined)
            if (pv != null && pv.Type == PromptValueType.Cell && pv.CellReference.Length > 0)
            {
                // Cell-referenced answers are supported only in Excel, and any other host gets
                // NotSupportedException.
                if (Service.OfficeManager.ApplicationType != Framework.OfficeAppType.Excel)
                {
                    throw new NotSupportedException("ResolvePromptAnswers(PromptsCollection prompts)");
                }
                pv.UseValue = Service.OfficeManager.GetLocationValue(pv.CellReference);
            }
            else if (pv != null && pv.Type == PromptValueType.Custom && pv.Custom.Length > 0)
            {

                DocumentProperties oAppCDPs = GetAppCDPs(m_ActiveDocument);
                try
                {
                    string resultValue = oAppCDPs[pv.Custom].Value as string;
                    // When BlankEqualsNoValue is on, an answer such as three spaces becomes an
                    // empty string. When it is off, the spaces are kept as the answer.
                    if (resultValue.Trim().Equals("") && BlankEqualsNoValue) resultValue = string.Empty;

                    // The marker leaves UseValue unchanged and flags the value so that the caller
                    // forces the prompt page.
                    if (resultValue == FORCE_PROMPT)
                    {
                        // HACK: Workaround for ADAPTER-8724
                        pv.IsSpecialCustomAlwaysPrompt = true;
                        return true;
                    }
                    // A stored answer replaces the used value and clears the display value, so
                    // resolveRangeDisplayValue or the server supplies the display text later.
                    pv.UseValue = resultValue;
                    pv.DisplayValue = string.Empty;
                    pv.IsSpecialCustomAlwaysPrompt = false;
                }
                catch (ArgumentException)
                {
                    throw new ApplicationException(Resource.getMessage("ERR_NO_CUSTOM_PROPERTY", new object[] { pv.Custom }));
                }
            }
            return false;
        }

        /// <summary>
        /// For range ends that are plain values or cell references, the display text is set to the
        /// used value. Custom-property ends keep the empty display value that ResolvePromptAnswers
        /// left them.
        /// </summary>
        protected void resolveRangeDisplayValue(PromptValue pv)
        {
            if (pv != null)
            {
                if (pv.Type == PromptValueType.Normal || (pv.Type == PromptValueType.Cell && pv.CellReference.Length > 0))
                {
                    pv.DisplayValue = pv.UseValue;
                }
            }
        }

        /// <summary>
        /// Walks every prompt in the collection and resolves each answer from the document, setting
        /// ForcePrompt if any value asks for the prompt page. Because the || short-circuits, once
        /// ForcePrompt is true the remaining values in the walk are not resolved at all.
        /// </summary>
        protected void ResolvePromptAnswers(PromptsCollection prompts)
        {
            IDictionaryEnumerator di = prompts.GetEnumerator();
            // Cleared first, so the result reflects only this pass over the collection.
            prompts.ForcePrompt = false;
            while (di.MoveNext())
            {
                if (di.Value != null)
                {
                    ArrayList promptValues = di.Value as ArrayList;
                    foreach (APromptValue value in promptValues)
                    {
                        // Entries that are neither a PromptValue nor a PromptValueRange are
                        // skipped.
                        if (value is PromptValue)
                        {
                            prompts.ForcePrompt = prompts.ForcePrompt || ResolvePromptAnswers(value as PromptValue);
                        }
                        else if (value is PromptValueRange)
                        {
                            // Both ends of a range are resolved. Display values are then copied
                            // only for the plain and cell-referenced ends.
                            PromptValueRange pvRange = value as PromptValueRange;
                            prompts.ForcePrompt = prompts.ForcePrompt || ResolvePromptAnswers(pvRange.Start);
                            prompts.ForcePrompt = prompts.ForcePrompt || ResolvePromptAnswers(pvRange.End);

                            resolveRangeDisplayValue(pvRange.Start);
                            resolveRangeDisplayValue(pvRange.End);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// One-shot suppression: a raised SuppressSyncEvent swallows exactly one sync request and
        /// is then cleared. Otherwise the active tree is synced to the given name.
        /// </summary>
        public void DoSyncSelection(String name)
        {
            if (m_SuppressSyncEvent)
            {
                m_SuppressSyncEvent = false;
                return;
            }
            Service.UIManager.ReportMgr.ActiveTree.SyncSelection(name);
        }
        // stuff from action pane
        public void DoRunDatasource(String navURL)
        {
            // Opens the given URL in an authenticated browser window, using the URL as the window
            // title.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            BIAuthBrowser cb = GetBrowser(navURL, navURL);
            cb.Show();
            entry.Exit();
        }

        /// <summary>
        /// Opens the portal folder view for the node, built from the node's data source URL and
        /// StoreID, and titles the window with the node's default name.
        /// </summary>
        public void DoRunFolder(PortalNode reportNode)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            BIAuthBrowser cb = GetBrowser(string.Format("{0}?b_action=xts.run&m=portal/cc.xts&m_folder={1}", reportNode.DataSourceURL, reportNode.StoreID), reportNode.DefaultName);
            cb.Show();
            entry.Exit();
        }

        /// <summary>
        /// Convenience overload with no prompt id.
        /// </summary>
        private static BIAuthBrowser GetBrowser(string navURL, string title)
        {
            return GetBrowser(navURL, title, null);
        }

        /// <summary>
        /// Creates a browser window that shares the add-in's single sign-on cookies for the server.
        /// When the window parses new cookies, BrowserCookiesParsed stores them back for the rest
        /// of the add-in. The window then navigates to the URL and takes the title. When promptId
        /// is set, it is handed to the window before navigation.
        /// </summary>
        private static BIAuthBrowser GetBrowser(string navURL, string title, string promptId)
        {
            BIAuthBrowser cb = new BIAuthBrowser();
            cb.CookiesParsed += new EventHandler<CookiesParsedEventArgs>(BrowserCookiesParsed);
            if (promptId != null)
            {
                cb.SetPromptId(promptId);
            }
            // The cookie key is the URL without its query string, normalised by System.Uri when it
            // carries a default port. For example, an https URL written with port 443 loses the
            // explicit port in uri.ToString(), so it matches the key stored without a port.
            string ssoURL = navURL;
            int indexOf = navURL.IndexOf('?');
            if (indexOf >= 0)
            {
                ssoURL = navURL.Substring(0, indexOf);
            }
            if (ssoURL.LastIndexOf(':') > 0)
            {
                System.Uri uri = new System.Uri(ssoURL);
                if (uri.IsDefaultPort)
                {
                    ssoURL = uri.ToString();
                }
            }
            // Looks up the cookies stored for the normalised server URL and gives them to the
            // window before navigation, so the page opens in the existing session.
            System.Net.CookieCollection cookies = Framework.Service.Instance.CommManager.SharedCredentialManager.RetrieveSSOInfo(ssoURL).Cookies;
            cb.SetCredentials(navURL, cookies);
            cb.Navigate(navURL, "");
            cb.Text = title;
            return cb;
        }

        /// <summary>
        /// Stores cookies parsed by any browser window under that window's data source URL, so
        /// later windows and requests reuse the session.
        /// </summary>
        private static void BrowserCookiesParsed(object sender, CookiesParsedEventArgs e)
        {
            Framework.Service.Instance.CommManager.SharedCredentialManager.StoreSSOInfo(e.DataSourceURL, null, e.Cookies, null);
        }

        /// <summary>
        /// Shows a report from a portal node. If the XSS setting for its server is known, the
        /// report opens directly. Otherwise a portal lookup runs first, and the chain continues in
        /// DoRunReport_GetNavInfo_Callback and DoRunReport_ViewReport_Callback. Errors are logged
        /// only and are not shown.
        /// </summary>
        public void DoRunReport(PortalNode reportNode)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {

                // Fills m_encodingRequired for C8 data sources when the server reports a definite
                // setting. Any other answer leaves the key missing, which forces the lookup path.
                CheckXSSSetting(reportNode.DataSourceURL);
                if (m_encodingRequired.ContainsKey(reportNode.DataSourceURL))
                {
                    BrowseReport(reportNode);
                }
                else
                {
                    Logging.LogMessage("DoRunReport: need nav search for " + reportNode.DataSourceURL);
                    IReportStore reportStore = ReportStore.Create(Framework.Service.Instance.CommManager.GetDatasource(null, reportNode.DataSourceURL));
                    reportStore.PortalTree_Asynch(DoRunReport_GetNavInfo_Callback, reportNode.SearchPath, reportNode.DataSourceURL);
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            entry.Exit();

        }
        /// <summary>
        /// Shows an imported report by searching the portal for it.
        /// </summary>
        public void DoRunReport(Report report)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                // Reports of the type that carries a PPSearchPath use that path instead, when it
                // is set.
                string searchPath = report.SearchPath; // GetPortalNodes escapes it for the request
                if (report.ReportType == PortalEnum.PowerPlayReport && !String.IsNullOrEmpty(report.PPSearchPath))
                {
                    searchPath = report.PPSearchPath;
                }
                string dsURL = report.DataSourceURL;
                RunReport(dsURL, searchPath);
            }
            catch (Exception e)
            {
                Log.LogException(e);
            }
            entry.Exit();
        }
        /// <summary>
        /// Known XSS setting: one portal lookup, with the result opened by
        /// DoRunReport_ViewReport_Callback. Unknown setting: the lookup result goes to
        /// DoRunReport_GetNavInfo_Callback, which searches again by store id before opening.
        /// </summary>
        private void RunReport(string dsURL, string searchPath)
        {
            CheckXSSSetting(dsURL);
            IDataSource dataSource = Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
            if (m_encodingRequired.ContainsKey(dsURL))
            {
                IReportStore reportStore = ReportStore.Create(dataSource);
                reportStore.PortalTree_Asynch(DoRunReport_ViewReport_Callback, searchPath, dsURL);
            }
            else
            {
                Logging.LogMessage("RunReport: need nav search for " + dsURL);
                IReportStore iReport = ReportStore.Create(dataSource);
                iReport.PortalTree_Asynch(DoRunReport_GetNavInfo_Callback, searchPath, dsURL);
            } 
        }
        
        /// <summary>
        /// Continues an unknown-setting report run. Exactly one portal node must come back. Any
        /// other count shows ERR_NO_REPORT_RUN with the request argument. The node's store id
        /// becomes a path search whose result goes to DoRunReport_ViewReport_Callback. A
        /// CAMException failure is only logged, and a failure with no error object does nothing.
        /// </summary>
        private void DoRunReport_GetNavInfo_Callback(RequestInfo r)
        {
            if (r.State == ResponseStateEnum.Success)
            {
                List<PortalNode> items = r.ResponseObject as List<PortalNode>;
                if (items.Count == 1)
                {
                    PortalNode reportNode = items[0];
                    try
                    {
                        // Lets pending window messages run before the second request is issued
                        // from this callback.
                        System.Windows.Forms.Application.DoEvents();
                        string scope = String.Empty;
                        // The search is scoped by GetScope, for example path:storeID("abc") for a
                        // plain store id of abc.
                        string search = "path:" + GetScope(reportNode.StoreID);
                        string name = string.Empty;
                        string className = string.Empty;
                        string owner = string.Empty;
                        string modificationTime = string.Empty;
                        string dsURL = reportNode.DataSourceURL;
                        IReportStore reportStore = ReportStore.Create(Framework.Service.Instance.CommManager.GetDatasource(null, dsURL));
                        reportStore.ReportSearch_Asynch(DoRunReport_ViewReport_Callback, scope, search, name, className, owner, modificationTime);
                    }
                    catch (Exception ex)
                    {
                        Framework.Service.Instance.UIManager.DoErrorMessage(ex);
                    }
                }
                else
                {
                    ApplicationException ex = new ApplicationException(Resource.getMessage("ERR_NO_REPORT_RUN", new object[] { r.oArgument as string }));
                    Framework.Service.Instance.UIManager.DoErrorMessage(ex);
                    return;
                }
            }
            else if (r.State == ResponseStateEnum.Failure)
            {
                if (r.Error is CAMException)
                {
                    Log.LogException(r.Error);
                    return;
                }
                else if (r.Error != null)
                {
                    Framework.Service.Instance.UIManager.DoErrorMessage(r.Error);
                }
            }
        }

        /// <summary>
        /// Final step of a report run. A single returned node is opened with BrowseReport. Zero or
        /// several nodes show ERR_NO_REPORT_RUN. Failures are handled as in the navigation
        /// callback.
        /// </summary>
        private void DoRunReport_ViewReport_Callback(RequestInfo r)
        {
            if (r.State == ResponseStateEnum.Success)
            {
                List<PortalNode> items = r.ResponseObject as List<PortalNode>;
                if (items.Count == 1)
                {
                    BrowseReport(items[0]);
                }
                else
                {
                    ApplicationException ex = new ApplicationException(Resource.getMessage("ERR_NO_REPORT_RUN", new object[] { r.oArgument as string }));
                    Framework.Service.Instance.UIManager.DoErrorMessage(ex);
                    return;
                }
            }
            else if (r.State == ResponseStateEnum.Failure)
            {
                if (r.Error is CAMException)
                {
                    Log.LogException(r.Error);
                    return;
                }
                else if (r.Error != null)
                {
                    Framework.Service.Instance.UIManager.DoErrorMessage(r.Error);
                }
            }
        }
        /// <summary>
        /// Decides once per data source URL whether view URLs need XSS encoding. For a C8 data
        /// source, the server check records true for the already-encoded setting and false for the
        /// already-unencoded one, and any other answer records nothing. Every other data source
        /// type is recorded as false.
        /// </summary>
        private void CheckXSSSetting(string dsURL)
        {
            if (!m_encodingRequired.ContainsKey(dsURL))
            {
                IDataSource dataSource = Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
                C8DataSource c8ds = dataSource as C8DataSource;
                if (c8ds != null)
                {
                    C8DataSource.XSSSetting xss = c8ds.XSSCheck();
                    if (xss == C8DataSource.XSSSetting.XSS_ALREADYENCODED)
                    {
                        m_encodingRequired[dsURL] = true;
                    }
                    else if (xss == C8DataSource.XSSSetting.XSS_ALREADYUNENCODED)
                    {
                        m_encodingRequired[dsURL] = false;
                    }
                }
                else
                {
                    m_encodingRequired[dsURL] = false;
                }
            }
        }

        /// <summary>
        /// Builds the search scope for a store id. A value starting with / or CAMID( is treated as
        /// a path and HTML-encoded. Anything else is wrapped as storeID("..."), so abc becomes
        /// storeID("abc").
        /// </summary>
        private string GetScope(string storeID)
        {
            StringBuilder sb = new StringBuilder();
            if (storeID.StartsWith("/") || storeID.StartsWith("CAMID("))
            {
                storeID = XmlUtilities.HtmlEncode(storeID);
                sb.Append(storeID);
            }
            else
            {
                sb.Append("storeID(\"");
                sb.Append(storeID);
                sb.Append("\")");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Opens the report's view URL in an authenticated browser window titled with the node's
        /// default name.
        /// </summary>
        private void BrowseReport(PortalNode node)
        {
            string title = node.DefaultName;
            
            BIAuthBrowser cb = GetBrowser(GetViewUrl(node), title);
            cb.Show();
        }
        /// <summary>
        /// Builds the view URL from the node's URL with toolbar and tab parameters added. When the
        /// encoding setting for the server is unknown, it is taken from whether the node's
        /// DefaultAction contains XSSSTART. The whole URL is then XSS-encoded if that setting is
        /// true.
        /// </summary>
        private string GetViewUrl(PortalNode node)
        {
            string dsUrl = node.DataSourceURL;
            if (!m_encodingRequired.ContainsKey(dsUrl))
            {
                // Some servers return historical versions in the search, in which case
                // the link has XSSSTART encoded and encoding must be run on such URLs.
                m_encodingRequired[dsUrl] = node.DefaultAction.IndexOf("XSSSTART") >= 0;
                Logging.LogMessage("GetViewUrl: set encoding required for " + dsUrl + "=" + m_encodingRequired[dsUrl]);
            }
            // "&tb=0" suppresses the tabbed interface to avoid a CQM error.
            string url = node.URL + "&cv.toolbar=false&tb=0";
            // Logs the URL before encoding, and after encoding as well when encoding applies.
            Logging.LogMessage("GetViewUrl unencoded: " + url);
            if (m_encodingRequired.ContainsKey(dsUrl) && m_encodingRequired[dsUrl])
            {
                url = Util.XSSEncodeURL(url);
                Logging.LogMessage("GetViewUrl encoded: " + url);
            }
            return url;
        }

        /// <summary>
        /// Shows the prompt page modally and returns the chosen prompt id as the result object. It
        /// returns a user-cancel result when the page did not collect prompts, or when neither the
        /// page nor the caller supplied an id. The caller's default id is kept unless the page
        /// returns a non-empty one.
        /// </summary>
        public IResult DoShowPrompts(string promptURL, string reportName, string defaultPromptID)
        {
            UIResult retResult = new UIResult();
            string promptId = defaultPromptID;
            using (BIAuthBrowser ucBrowser = GetBrowser(promptURL, reportName, promptId))
            {
                // Enlarges the window by 250 pixels in each direction and shows it modally, owned
                // by the Office window.
                ucBrowser.ClientSize = new System.Drawing.Size(ucBrowser.ClientSize.Width + 250, ucBrowser.ClientSize.Height + 250);
                ucBrowser.ShowDialog(Service.OfficeManager.GetOfficeWindow());

                // Cancel cases in order. No id from either source cancels. An empty id without
                // collected prompts cancels. Not collecting prompts cancels in every case. So
                // success needs CollectPrompts true and at least one non-empty id.
                if (ucBrowser.PromptID == string.Empty && defaultPromptID == string.Empty)
                {
                    retResult.SetUserCancel();
                    return retResult;
                }
                //clicking cancel directly on the Prompts Module will send back an empty value
                if (ucBrowser.PromptID == string.Empty && !ucBrowser.CollectPrompts)
                {
                    retResult.SetUserCancel();
                    return retResult;
                }           
                if (!ucBrowser.CollectPrompts)
                {
                    retResult.SetUserCancel();
                    return retResult;
                } 
                if (ucBrowser.PromptID != string.Empty)
                {
                    promptId = ucBrowser.PromptID;
                    Log.LogParam("promptId", promptId);
                }
            }
            // After the dialog is disposed, pending messages are processed and focus goes back to
            // the Office window.
            System.Windows.Forms.Application.DoEvents();
            retResult.SetObject(promptId);
            Service.OfficeManager.SetAppFocus(Service.OfficeManager.GetOfficeWindow());
            return retResult;
        }

        /// <summary>
        /// Save hook. Clears the suppress-save hidden property if it is set. When any report is
        /// active, the reports are written to the document cache and true is returned. With no
        /// reports active, the result is false. The Office window regains focus either way.
        /// </summary>
        public IResult DoSaveReport()
        {
            var entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            UIResult retResult = new UIResult();

            if (Service.OfficeManager.TRUE == Service.OfficeManager.GetHiddenProperty(Service.OfficeManager.SUPPRESS_SAVE))
            {
                Service.OfficeManager.SetHiddenProperty(Service.OfficeManager.SUPPRESS_SAVE, Service.OfficeManager.FALSE);
                retResult.SetObject(false);
            }
            // The last SetObject decides the result object, so the report count determines whether
            // true or false is returned.
            if (ReportMgr.ActiveReportList.Count == 0)
            {
                retResult.SetObject(false);
            }
            else
            {
                ReportMgr.WriteReportsToCache();
                retResult.SetObject(true);
            }
            Service.OfficeManager.SetAppFocus(Service.OfficeManager.GetOfficeWindow());
            entry.Exit();
            return retResult;
        }
        


        /// <summary>
        /// Selects the report in the document. An exception from the renderer is logged and the
        /// result still carries the report.
        /// </summary>
        public IResult DoSelectReport(Report report)
        {
            var entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            UIResult retResult = new UIResult();
            try
            {
                ReportRenderer.SelectReport(report);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }

            retResult.SetObject(report);
            entry.Exit();
            return retResult;
        }

        /// <summary>
        /// Selects the given report element
        /// </summary>
        public IResult DoSelectReport(BaseReportElement reportElement)
        {
            // Selects the element's range. An exception is logged and the result still carries the
            // element.
            var entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            UIResult retResult = new UIResult();
            try
            {
                ReportRenderer.SelectReport(reportElement);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
            retResult.SetObject(reportElement);
            entry.Exit();
            return retResult;
        }

        /// <summary>
        /// Selects the given list of objects
        /// </summary>
        public IResult DoSelectReport(ArrayList objectList)
        {
            // Selects all listed objects. An exception is logged and the result object is true.
            var entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            UIResult retResult = new UIResult();
            try
            {
                ReportRenderer.SelectReport(objectList);
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
            retResult.SetObject(true);
            entry.Exit();
            return retResult;
        }

        /// <summary>
        /// Looks up or creates the data source for a URL through the shared communication manager.
        /// </summary>
        private IDataSource GetDataSource(string url)
        {
            return Framework.Service.Instance.CommManager.GetDatasource(null, url);
        }
        /// <summary>
        /// Process the "Import Report" command
        /// </summary>
        /// <param name="reportNode"></param>
        /// <param name="bShowWizard"></param>
        public void DoImportReport(OperationComplete UICallback, PortalNode reportNode, bool bShowWizard)
        {
            // Import without a metadata refresh.
            DoImportReport(UICallback, reportNode, bShowWizard, false);
        }

        /// <summary>
        /// Process the "Import Report" command
        /// </summary> 
        /// <param name="reportNode"></param>
        /// <param name="bShowWizard"></param>
        public void DoImportReport(OperationComplete UICallback, PortalNode reportNode, bool bShowWizard, bool bMetaDataRefresh)
        {
            // Starts an import. It checks the host, shows the metadata progress form, logs on,
            // collects report versions where the server supports them, and requests metadata
            // asynchronously. DoImportReport_Callback continues the work, with the arguments
            // carried in an ImportReportArgs tag. A failed logon returns quietly, and other errors
            // go to ProcessException.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                // allow office manager to check if its ok to do import
                Service.OfficeManager.CanDoImport();
                // An import counts as one operation. Dashboard children are counted separately in
                // m_ImportChildrenCtr.
                m_RefreshAllCtr = 1;
                //create Dialog form for progress indicator
                string caption;
                caption = Resource.getMessage("MSG_RETRIEVING_REPORT_METADATA");
                Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                List<string> versions = new List<string>();
                IDataSource ds = this.GetDataSource(reportNode.DataSourceURL);
                if (!DoLogin(reportNode.DataSourceURL))
                {
                    entry.Exit();
                    return;
                }
                // Versions are requested only for object classes other than the two
                // PowerPlay-style report classes excluded here, and only when the server version
                // is at least the one given. Otherwise the list stays empty.
                if (reportNode.ObjectClass != eObjectClass.PowerPlayReport && reportNode.ObjectClass != eObjectClass.PowerPlay8Report
                    && ds.IsVersionGreaterEqual("8.3"))
                {
                    IReportStore reportStore = ReportStore.Create(ds);
                    versions.AddRange(reportStore.GetReportVersions(reportNode.SearchPath));
                }

                // Gives the user a chance to cancel before the metadata request is sent.
                CUILoadingForm.CheckCanceled();
                ImportReportArgs oTag = new ImportReportArgs()
                {
                    ReportNode = reportNode,
                    ShowWizard = bShowWizard,
                    MetadataRefresh = bMetaDataRefresh,
                    UICallback = UICallback,
                    Versions = versions
                };
                // Asynchronous request whose result arrives in DoImportReport_Callback with oTag
                // as its ResultTag. An empty prompt id means no prompt answers are sent yet.
                Engine.Service.ActionManager.GetReportMetaData(DoImportReport_Callback, oTag, reportNode, "");
            }
            catch (Exception e)
            {
                ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Process the "Refresh Report" command
        /// </summary>
        /// <param name="report"></param>
        public void DoRefreshReport(OperationComplete UICallback, Report report, bool format)
        {
            // Refreshes one report. It checks the host, logs on, clears page-broken output, resets
            // each imported element's size limits, and then requests data with RefreshReport, with
            // format deciding whether formatting is reapplied.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                // allow office manager to check if its ok to do import
                Service.OfficeManager.CanDoImport();

                if (!DoLogin(report.DataSourceURL))
                {
                    entry.Exit();
                    return;
                }
                // Set only after a successful logon, so a refused logon does not leave a count
                // pending.
                m_RefreshAllCtr = 1;

                string caption = Resource.getMessage("PROGRESS_REMOVING");
                Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                // Page-broken reports are cleared before new data arrives. The current bottom is
                // recorded first, except for CreateNewArea reports.
                if (report.PageBreakType != ReportPageBreakType.None)
                {
                    if (report.PageBreakType != ReportPageBreakType.CreateNewArea)
                    {
                        report.BottomLocation = Service.OfficeManager.GetReportBottom(report);
                    }
                    ReportRenderer.ClearReport(report, true);
                }
                // AutoSize elements may grow to the host maximum. Other elements are limited to
                // the current size of their named range, looked up by element name.
                foreach (Page page in report.Pages)
                {
                    foreach (BaseReportElement parent in page.ImportedElements)
                    {
                        if (parent.AutoSize)
                        {
                            parent.LimitRows = Service.OfficeManager.GetMaxSupportedRows();
                            parent.LimitCols = Service.OfficeManager.GetMaxSupportedCols();
                        }
                        else
                        {
                            parent.LimitRows = Service.OfficeManager.GetMaxRows(parent.Name);
                            parent.LimitCols = Service.OfficeManager.GetMaxCols(parent.Name);
                        }
                    }
                }
                ReportOperationInfo reportOperationInfo = GetOperationInfo();
                reportOperationInfo.Report = report;
                reportOperationInfo.Operation = GetDataOperation.RefreshReport;
                reportOperationInfo.ApplyFormating = format;
                reportOperationInfo.UICallback = UICallback;
                GetReportData(reportOperationInfo);
            }
            catch (Exception e)
            {
                ProcessException(e, Resource.getMessage("ERR_MSG_REFRESH_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Process the "Refresh All" command
        /// </summary>
        /// <param name="reports"></param>
        /// <param name="format"></param>
        public void DoRefreshAllReports(OperationComplete UICallback, List<Report> reports, bool format)
        {
            // Refreshes several reports in sequence. The first pass prepares each report as
            // DoRefreshReport does. The second pass queues an operation for every report and
            // starts them one at a time. The method then waits until OperationFinish has counted
            // every report down.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            try
            {
                // allow office manager to check if its ok to do import
                Service.OfficeManager.CanDoImport();

                string caption = Resource.getMessage("PROGRESS_REMOVING");
                Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                // One count per report. Each finished refresh takes one off in OperationFinish.
                m_RefreshAllCtr = reports.Count;
                foreach (Report currentReport in reports)
                {
                    // If C8R1, disable multithread sync report
                    try
                    {
                        // If any report's server is older than the version given, or the version
                        // check throws, multithreaded actions are switched off for the whole
                        // batch. The finally block switches them back on.
                        if (!currentReport.getDataSource().IsVersionGreaterEqual("8.5"))
                        {
                            Engine.Service.ActionManager.ActionThreadPool.MultiThreadMode = false;
                        }
                    }
                    catch
                    {
                        // workaround none xts dispatcher for CQM, already handled in doRefreshReport,
                        // we don't want the sync report thread.
                        Engine.Service.ActionManager.ActionThreadPool.MultiThreadMode = false;
                    }
                    if (currentReport.PageBreakType != ReportPageBreakType.None)
                    {
                        if (currentReport.PageBreakType != ReportPageBreakType.CreateNewArea)
                        {
                            currentReport.BottomLocation = Service.OfficeManager.GetReportBottom(currentReport);
                        }
                        ReportRenderer.ClearReport(currentReport, true);
                    }
                    foreach (Page page in currentReport.Pages)
                    {
                        foreach (BaseReportElement parent in page.ImportedElements)
                        {
                            if (parent.AutoSize)
                            {
                                parent.LimitRows = Service.OfficeManager.GetMaxSupportedRows();
                                parent.LimitCols = Service.OfficeManager.GetMaxSupportedCols();
                            }
                            else
                            {
                                parent.LimitRows = Service.OfficeManager.GetMaxRows(parent.Name);
                                parent.LimitCols = Service.OfficeManager.GetMaxCols(parent.Name);
                            }
                        }
                    }
                }

                // A fresh queue for each call. Every report gets its own operation with the same
                // format flag and UI callback.
                m_ReportsToRefresh = new Queue<ReportOperationInfo>();

                foreach (Report report in reports)
                {
                    ReportOperationInfo reportOperationInfo = GetOperationInfo();
                    reportOperationInfo.Report = report;
                    reportOperationInfo.Operation = GetDataOperation.RefreshReport;
                    reportOperationInfo.ApplyFormating = format;
                    reportOperationInfo.UICallback = UICallback;
                    m_ReportsToRefresh.Enqueue(reportOperationInfo);
                }

                // Both flags are lowered before the loop. GetReportData clears m_BusyRefresh when
                // a report needs no prompt dialog, which lets the next report start.
                m_UpdateAll = false;
                m_BusyRefresh = false;
                // Spins until every queued refresh has been started, dispatching one whenever
                // m_BusyRefresh is clear and logging on to each report's server first. A refused
                // logon stops the dispatching. The wait that follows ends when m_RefreshAllCtr
                // reaches zero, which ProcessException also causes.
                while (m_ReportsToRefresh.Count > 0)
                {
                    CUILoadingForm.CheckCanceled();
                    if (!m_BusyRefresh && m_ReportsToRefresh.Count > 0)
                    {
                        m_BusyRefresh = true;
                        if (!DoLogin(m_ReportsToRefresh.Peek().Report.DataSourceURL))
                        {
                            break;
                        }
                        this.GetReportData(m_ReportsToRefresh.Dequeue());
                    }
                }

                while (m_RefreshAllCtr > 0) CUILoadingForm.CheckCanceled();
            }
            catch (Exception e)
            {
                ProcessException(e, Resource.getMessage("ERR_MSG_REFRESH_FAILED"));
                OfficeUtilities.ProtectFSRSheets();
            }
            finally
            {
                // Multithreaded mode is restored whether the batch succeeded or failed.
                Engine.Service.ActionManager.ActionThreadPool.MultiThreadMode = true;
            }

            entry.Exit();
            return;
        }

        /// <summary>
        /// Process the "Import Element" command
        /// </summary>
        /// <param name="ele"></param>
        /// <param name="report"></param>
        public void DoImportElement(OperationComplete UICallback, BaseReportElement ele, Report report)
        {
            // Imports one element of an already imported report through the ImportForm dialog. It
            // sanitises the element's name into a unique range name and sizes the element. A
            // widget re-renders its whole embedded report. Any other element is rendered alone
            // through GetElementData.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            try
            {
                // allow office manager to check if its ok to do import
                Service.OfficeManager.CanDoImport();

                if (!DoLogin(report.DataSourceURL))
                {
                    entry.Exit();
                    return;
                }
                m_RefreshAllCtr = 1;

                // Kept so that a cancelled dialog leaves the element's name as it was.
                string orgEleName = ele.Name;

                using (ImportForm form = new ImportForm())
                {
                    if (DialogResult.Cancel == form.Execute(ele, report))
                    {
                        ele.Name = orgEleName;
                        entry.Exit();
                        return;
                    }
                }

                // In the presentation host, an element without a location goes on the active
                // slide, and the new-slide marker is replaced by a newly added slide.
                if (Service.OfficeManager.ApplicationType == Framework.OfficeAppType.PowerPoint)
                {
                    // In the presentation application, an element without a location is placed on the
                    // active slide. The new-slide marker then adds a slide.
                    if (ele.Location == string.Empty)
                    {
                        ele.Location = Service.OfficeManager.GetActiveLocation();
                    }
                    if (ele.Location == Resource.getMessage("MSG_IMPWIZ_NEW_SLIDE"))
                    {
                        ele.Location = Service.OfficeManager.AddNewSlide();
                    }
                }
                // The fetched list is also kept in m_nameRangeList, and the new name is added to
                // it so later names in the same operation avoid it.
                ArrayList list = Service.OfficeManager.GetNamedRangesList().ResultObject as ArrayList;
                m_nameRangeList = list;
                string str = ele.Name;
                // A name such as 1 Sales-Q becomes _1 Sales-Q and then, once non-word characters
                // are removed, _1SalesQ. GetUniqueElementName then makes it distinct from existing
                // names.
                if (Regex.IsMatch(str, @"^\d"))
                {
                    str = "_" + str;
                }
                str = Regex.Replace(str, @"\W", string.Empty);
                ele.Name = ReportMgr.GetUniqueElementName(list, str, ele);
                list.Add(ele.Name);

                // AutoSize only when both limits are 0. A zero limit is then replaced with the
                // host's maximum supported size.
                ele.AutoSize = ele.LimitRows == 0 && ele.LimitCols == 0;
                if (ele.LimitRows == 0)
                {
                    ele.LimitRows = Service.OfficeManager.GetMaxSupportedRows();
                }

                if (ele.LimitCols == 0)
                {
                    ele.LimitCols = Service.OfficeManager.GetMaxSupportedCols();
                }

                string caption = Resource.getMessage("MSG_RETRIEVING_REPORT_METADATA");
                Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                ReportOperationInfo reportOperationInfo = GetOperationInfo();
                reportOperationInfo.UICallback = UICallback;
                reportOperationInfo.BaseReportElement = ele;

                // A widget renders its embedded report with fresh element names. Other elements
                // use RenderElement on the element's own report.
                if (ele is Widget)
                {
                    //This type is not selected because REPORT ELEMENT report function does not
                    //actually select a element from a report but reimports a whole report
                    reportOperationInfo.Operation = GetDataOperation.RenderReport;
                    reportOperationInfo.Report = GetElemReport(ele);
                    UpdateElems(reportOperationInfo.Report, true);
                    ele.ShowItem = true;
                    GetReportData(reportOperationInfo);
                }
                else
                {
                    reportOperationInfo.Operation = GetDataOperation.RenderElement;
                    reportOperationInfo.Report = ele.Report;
                    GetElementData(reportOperationInfo, false);
                }
            }
            catch (Exception e)
            {
                ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Process the "Refresh Element" command
        /// </summary>
        /// <param name="reportElement"></param>
        /// <param name="format"></param>
        public void DoRefreshElement(OperationComplete UICallback, BaseReportElement reportElement, bool format, bool show, bool suppress)
        {
            // Refreshes one element. Limits are reset as in report refresh. A widget, or an
            // element that knows its report, refreshes that whole report. Otherwise only the
            // element is refreshed. show controls whether the progress form appears, and suppress
            // skips prompt dialogs in GetElementData.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            try
            {
                // allow office manager to check if its ok to do import
                Service.OfficeManager.CanDoImport();
                if (!DoLogin(reportElement.DataSourceURL))
                {
                    entry.Exit();
                    return;
                }
                m_RefreshAllCtr = 1;

                if (show)
                {
                    string caption = Resource.getMessage("MSG_RETRIEVING_REPORT_DATA");
                    Service.UIManager.LoadingForm.ShowLoadingForm(caption);
                }

                if (reportElement.AutoSize)
                {
                    reportElement.LimitRows = Service.OfficeManager.GetMaxSupportedRows();
                    reportElement.LimitCols = Service.OfficeManager.GetMaxSupportedCols();
                }
                else
                {
                    reportElement.LimitRows = Service.OfficeManager.GetMaxRows(reportElement.Name);
                    reportElement.LimitCols = Service.OfficeManager.GetMaxCols(reportElement.Name);
                }
                
                ReportOperationInfo reportOperationInfo = GetOperationInfo();
                reportOperationInfo.UICallback = UICallback;
                reportOperationInfo.BaseReportElement = reportElement;
                // The report-level path does not carry the format flag, so ApplyFormating keeps
                // its default for these elements.
                if (reportElement is Widget || reportElement.Report != null)
                {
                    //we load the report from the widget's report property the widget could be from doSelectElement/GetValue
                    //we load the report from the element's report property if it's not null. Added to handle elements from VBA
                    reportOperationInfo.Operation = GetDataOperation.RefreshReport;
                    reportOperationInfo.Report = GetElemReport(reportElement);
                    UpdateElems(reportOperationInfo.Report, false);
                    GetReportData(reportOperationInfo);
                }
                else
                {
                    reportOperationInfo.Operation = GetDataOperation.RefreshElement;
                    reportOperationInfo.ApplyFormating = format;
                    GetElementData(reportOperationInfo, suppress);
                }
            }
            catch (Exception e)
            {
                ProcessException(e, Resource.getMessage("ERR_MSG_REFRESH_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Cleared by metadata update and import failures. Nothing in this class sets it back to
        /// true.
        /// </summary>
        public Boolean DoNextStep
        {
            get { return m_doNextStep; }
            set { m_doNextStep = value; }
        }

        /// <summary>
        /// Records the target element for DoMetadataUpdate_UICallback or
        /// DoMetadataUpdateDashboard_UICallback and then starts the update.
        /// </summary>
        public void DoMetadataUpdate(OperationComplete UICallback, UIAction action, Report report, BaseReportElement elem)
        {
            m_targetElement = elem;
            DoMetadataUpdate(UICallback, action, report);
        }

        /// <summary>
        /// Starts a metadata refresh for one report. The report is looked up on the portal,
        /// re-imported in metadata-only mode, and compared with the current version in the UI
        /// callback that DoMetadataUpdate_Callback selects. A failed logon or lookup is logged, and
        /// the tree's updating flag and DoNextStep are cleared.
        /// </summary>
        public void DoMetadataUpdate(OperationComplete UICallback, UIAction action, Report report)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_metadataUpdateCallback = UICallback;
            m_originalReport = report;
            m_uiAction = action;

            // Emptied for every update, so dashboard children from an earlier run are not reused.
            m_updatedReports = new Dictionary<string,Report>();

            try
            {
                // double check if this report url is valid
                if (!DoLogin(report.DataSourceURL))
                {
                    throw new Exception("Cannot log in to " + report.DataSourceURL);
                }
                // Reports of the type with a PPSearchPath look up that path when it is set.
                string searchPath = report.SearchPath; // GetPortalNodes escapes it for the request
                if (report.ReportType == PortalEnum.PowerPlayReport && !String.IsNullOrEmpty(report.PPSearchPath))
                {
                    searchPath = report.PPSearchPath;
                }
                string dsURL = report.DataSourceURL;
                Framework.DataSource.IDataSource dataSource = Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
                ReportStore.Create(dataSource).PortalTree_Asynch(DoMetadataUpdate_Callback, searchPath, dsURL);
                
            }
            catch (Exception e)
            {
                Log.LogException(e);
                ReportMgr.ActiveTree.MetadataUpdating = false;
                DoNextStep = false;
            }

            entry.Exit();
        }

        /// <summary>
        /// Portal lookup result for a metadata update. It clears m_BusyPortalTreeAsync first, so
        /// the DoMetadataUpdateAll loop moves on even after a failure. A single node is re-imported
        /// with metadataRefresh true, which returns the new Report to the chosen callback without
        /// rendering it. Any other outcome shows or logs the error and clears the updating flags.
        /// </summary>
        public void DoMetadataUpdate_Callback(RequestInfo r)
        {
            m_BusyPortalTreeAsync = false;
            if (r.State == ResponseStateEnum.Success)
            {
                List<PortalNode> items = r.ResponseObject as List<PortalNode>;
                try
                {
                    if (items.Count == 1)
                    {
                        PortalNode reportNode = items[0];
                        OperationComplete callback;
                        // Refresh-all actions collect results for a combined dialog. Otherwise
                        // dashboards and plain reports have their own comparison callbacks.
                        if (m_uiAction == UIAction.RefreshAllData || m_uiAction == UIAction.RefreshAllFormat)
                        {
                            callback = DoMetadataUpdateAll_UICallback;
                        }
                        else
                        {
                            if (reportNode.IsDashboard())
                            {
                                callback = DoMetadataUpdateDashboard_UICallback;
                            }
                            else
                            {
                                callback = DoMetadataUpdate_UICallback;
                            }
                        }

                        DoImportReport(callback, reportNode, false, true);
                    }
                    else
                    {
                        ApplicationException ex = new ApplicationException(Resource.getMessage("ERR_NO_REPORT_RUN", new object[] { r.oArgument as string }));
                        Framework.Service.Instance.UIManager.DoErrorMessage(ex);
                        ReportMgr.ActiveTree.MetadataUpdating = false;
                        DoNextStep = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                    ReportMgr.ActiveTree.MetadataUpdating = false;
                    DoNextStep = false;
                }
            }
            else if (r.State == ResponseStateEnum.Failure)
            {
                if (r.Error is CAMException)
                {
                    Log.LogException(r.Error);
                }
                else if (r.Error != null)
                {
                    Framework.Service.Instance.UIManager.DoErrorMessage(r.Error);
                }
                ReportMgr.ActiveTree.MetadataUpdating = false;
                DoNextStep = false;
            }
        }

        /// <summary>
        /// Compares the freshly imported report with m_originalReport, shows the metadata dialog,
        /// and applies the changes. ResultTag is set to the original report only when the dialog
        /// reports an update. The stored user callback is then called with the result. Errors show
        /// ERR_METADATA_REFRESHING with the exception message.
        /// </summary>
        private void DoMetadataUpdate_UICallback(IResult result)
        {
            try
            {
                if (result.ResultObject is Report)
                {
                    MetadataRefreshRequest request = new MetadataRefreshRequest();
                    string elementId = null;
                    // The target element is used once and then cleared, so a later update without
                    // an element is not narrowed to it.
                    if (m_targetElement != null)
                    {
                        elementId = m_targetElement.ID;
                        m_targetElement = null;
                    }

                    UpdateResult res = request.ProcessMetadata(result.ResultObject as Report, m_originalReport, elementId, m_uiAction);

                    // The dialog's answer replaces the ProcessMetadata result and decides whether
                    // the report counts as updated.
                    res = request.ShowMetadataUpdateDialog();
                    request.UpdateReport();

                    if (res == UpdateResult.UPDATED)
                        result.ResultTag = m_originalReport;
                }

                if (m_metadataUpdateCallback != null)
                {
                    m_metadataUpdateCallback(result);
                }
            }
            catch (Exception e)
            {
                string msg = Resource.getMessage("ERR_METADATA_REFRESHING") + e.Message;

                Framework.Service.Instance.UIManager.DoMessage(msg, MessageBoxButtons.OK, Service.OfficeManager.GetIcon(msg));
                ReportMgr.ActiveTree.MetadataUpdating = false;
            }
        }

        /// <summary>
        /// Metadata comparison for dashboards. Child reports in the new dashboard are indexed by
        /// SearchPath. Each imported child of the original that still exists is compared with its
        /// new version, and finally the dashboard itself is compared, followed by the dashboard
        /// dialog and the update. Original children with no match in the new dashboard are skipped.
        /// </summary>
        private void DoMetadataUpdateDashboard_UICallback(IResult result)
        {
            try
            {
                if (result.ResultObject is Report)
                {
                    MetadataRefreshRequest request = new MetadataRefreshRequest();
                    var dashboard = result.ResultObject as Report;

                    string elementId = null;
                    string altElementId = null;
                    // When the target element has no report, it is the dashboard itself. The last
                    // imported child whose report shares the target's SearchPath supplies
                    // altElementId for the final dashboard comparison.
                    if (m_targetElement != null)
                    {
                        elementId = m_targetElement.ID;
                        if (m_targetElement.Report == null)
                        {
                            // changing the dashboard itself, see if it matches any component
                            foreach (Page page in m_originalReport.Pages)
                            {
                                foreach (BaseReportElement element in page.ImportedElements)
                                {
                                    if (element.Report != null &&
                                        m_targetElement.SearchPath.Equals(element.Report.SearchPath))
                                    {
                                        // found component that matches dashboard
                                        altElementId = element.ID;
                                    }
                                }
                            }
                        }
                        m_targetElement = null;
                    }

                    foreach (Page page in dashboard.Pages)
                    {
                        foreach (BaseReportElement element in page.AllElements)
                        {
                            // skip nodes that are not reports
                            if (element.Report == null)
                                continue;

                            m_updatedReports[element.Report.SearchPath] = element.Report;
                        }
                    }

                    UpdateResult last = UpdateResult.NOCHANGE;
                    foreach (Page page in m_originalReport.Pages)
                    {
                        foreach (BaseReportElement element in page.ImportedElements)
                        {
                            // skip nodes that are not reports
                            if (element.Report == null)
                                continue;

                            // skip nodes that no longer exist
                            if (!m_updatedReports.ContainsKey(element.Report.SearchPath))
                                continue;

                            // The child whose ID equals the target gets a null element id, and
                            // every other child is compared with the target's id.
                            if (element.ID.Equals(elementId))
                            {
                                last = request.ProcessMetadata(m_updatedReports[element.Report.SearchPath], element.Report, null, m_uiAction);
                            }
                            else
                            {
                                last = request.ProcessMetadata(m_updatedReports[element.Report.SearchPath], element.Report, elementId, m_uiAction);
                            }
                        }
                    }
                    // When a matching child was found, the final dashboard-level comparison uses
                    // that child's id instead of the target's.
                    if (altElementId != null)
                        elementId = altElementId;
                    // final update to include alternative dashboard element id:
                    last = request.ProcessMetadata(dashboard, m_originalReport, elementId, m_uiAction);
                    UpdateResult res = request.ShowMetadataUpdateDashboardDialog();
                    request.UpdateReport();

                    if (res == UpdateResult.UPDATED)
                        result.ResultTag = m_originalReport;
               }

                if (m_metadataUpdateCallback != null)
                {
                    m_metadataUpdateCallback(result);
                }
            }
            catch (Exception e)
            {
                string msg = Resource.getMessage("ERR_METADATA_REFRESHING") + e.Message;

                Framework.Service.Instance.UIManager.DoMessage(msg, MessageBoxButtons.OK, Service.OfficeManager.GetIcon(msg));
                ReportMgr.ActiveTree.MetadataUpdating = false;
            }
        }

        /// <summary>
        /// Metadata refresh for several reports. Each report is logged on and looked up in turn,
        /// and the loop spins until DoMetadataUpdate_Callback clears m_BusyPortalTreeAsync. The
        /// results meet in DoMetadataUpdateAll_UICallback, which waits for m_MetadataUpdateCtr to
        /// reach zero. The first failure stops the loop and clears the updating flags.
        /// </summary>
        public void DoMetadataUpdateAll(OperationComplete UICallback, UIAction action, List<Report> reports)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            m_metadataUpdateCallback = UICallback;
            m_originalReportList = reports;
            m_uiAction = action;
            // One count per report. It goes down only when a Report result arrives.
            m_MetadataUpdateCtr = reports.Count;

            m_updatedReports = new Dictionary<string, Report>();

            foreach (Report report in reports)
            {
                try
                {
                    // double check if this report url is valid
                    if (!DoLogin(report.DataSourceURL))
                    {
                        throw new Exception("Cannot log in to " + report.DataSourceURL);
                    }
                    string searchPath = report.SearchPath; // GetPortalNodes escapes it for the request
                    if (report.ReportType == PortalEnum.PowerPlayReport && !String.IsNullOrEmpty(report.PPSearchPath))
                    {
                        searchPath = report.PPSearchPath;
                    }
                    m_BusyPortalTreeAsync = true;
                    string dsURL = report.DataSourceURL;
                    IDataSource dataSource = Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
                    ReportStore.Create(dataSource).PortalTree_Asynch(DoMetadataUpdate_Callback, searchPath, dsURL);

                    while (m_BusyPortalTreeAsync)
                    {
                        CUILoadingForm.CheckCanceled();
                    }

                }
                catch (Exception e)
                {
                    // The break means reports after a failure are not looked up, so the counter
                    // cannot reach zero for this batch.
                    Log.LogException(e);
                    ReportMgr.ActiveTree.MetadataUpdating = false;
                    DoNextStep = false;
                    break;
                }
            }

            entry.Exit();

        }

        /// <summary>
        /// Collects the fresh reports of a DoMetadataUpdateAll batch, including the children of
        /// dashboards. When the count reaches zero, every original is compared with its new
        /// version, children of dashboards first, and one combined dialog is shown. The stored user
        /// callback runs only when the count is zero, from the finally block, so it runs after a
        /// failure as well.
        /// </summary>
        private void DoMetadataUpdateAll_UICallback(IResult result)
        {
            try
            {
                if (result.ResultObject is Report)
                {
                    Report r = result.ResultObject as Report;

                    // A report whose SearchPath was already collected, for example as a dashboard
                    // child, is not added again, but it still lowers the counter.
                    if (!m_updatedReports.ContainsKey(r.SearchPath))
                    {
                        m_updatedReports.Add(r.SearchPath, r);

                        if (r.ReportType == PortalEnum.Dashboard)
                        {
                            // parse Dashboard for reports and add those reports
                            foreach (Page page in r.Pages)
                            {
                                foreach (BaseReportElement element in page.AllElements)
                                {
                                    if (element.Report == null)
                                        continue;

                                    if (!m_updatedReports.ContainsKey(element.Report.SearchPath))
                                    {
                                        m_updatedReports.Add(element.Report.SearchPath, element.Report);
                                    }
                                }
                            }
                        }
                    }

                    m_MetadataUpdateCtr--;
                }

                if (m_MetadataUpdateCtr == 0)
                {
                    Service.UIManager.LoadingForm.HideLoadingForm();
                    MetadataRefreshRequest request = new MetadataRefreshRequest();
                    UpdateResult updateResult = UpdateResult.NOCHANGE;
                    foreach (Report report in m_originalReportList)
                    {
                        // Originals are matched to updated reports by SearchPath. If no updated
                        // report has that path, the indexer throws and the catch shows
                        // ERR_METADATA_REFRESHING.
                        Report updatedReport = m_updatedReports[report.SearchPath];

                        // if the updated is a Dashboard, we need to process changes on sub-reports first 
                        if (updatedReport.ReportType == PortalEnum.Dashboard)
                        {
                            foreach (Page page in updatedReport.Pages)
                            {
                                foreach (BaseReportElement element in page.AllElements)
                                {
                                    if (element.Report == null)
                                        continue;

                                    if (m_updatedReports.ContainsKey(element.Report.SearchPath))
                                    {
                                        updateResult = request.ProcessMetadata(m_updatedReports[element.Report.SearchPath], element.Report, null, m_uiAction);
                                    }
                                }
                            }
                        }

                        // we can process the updated report now
                        updateResult = request.ProcessMetadata(updatedReport, report, null, m_uiAction);
                    }

                    // Show the metadata change dialog for ALL reports
                    updateResult = request.ShowMetadataUpdateAllDialog();
                    // The dialog's result decides whether the original list is returned as
                    // ResultTag.
                    request.UpdateReport();

                    if (updateResult == UpdateResult.UPDATED)
                        result.ResultTag = m_originalReportList;
                }
            }
            catch (Exception e)
            {
                string msg = Resource.getMessage("ERR_METADATA_REFRESHING") + e.Message;
                Framework.Service.Instance.UIManager.DoMessage(msg, MessageBoxButtons.OK, Service.OfficeManager.GetIcon(msg));
                ReportMgr.ActiveTree.MetadataUpdating = false;
            }
            finally
            {
                // The callback fires only when all reports have arrived, whether or not the
                // processing above succeeded.
                if (m_metadataUpdateCallback != null && m_MetadataUpdateCtr == 0)
                {
                    m_metadataUpdateCallback(result);
                }
            }
        }

        /// <summary>
        /// Returns false only when a required logon fails, after marking the loading form as
        /// cancelled. Logon is attempted only outside automation calls, only when
        /// CommManager.ForbidUI is true, and only when RequireLogon says so. In every other case it
        /// returns true without contacting the server.
        /// </summary>
        private bool DoLogin(string dsUrl)
        {
            IDataSource ds = Framework.Service.Instance.CommManager.GetDatasource(null, dsUrl);
            if (!Framework.Service.Instance.AutomationServer.InAutomationCall && Framework.Service.Instance.CommManager.ForbidUI)
            {
                if (RequireLogon(ds))
                {
                    if (!ds.Logon(LogonType.wdgLogon))
                    {
                        // PerformCancel followed by CheckCanceled runs the loading form's cancel
                        // handling before false is returned.
                        CUILoadingForm.PerformCancel();
                        CUILoadingForm.CheckCanceled();
                        return false;
                    }
                }
            }
            return true;
        }

        private bool RequireLogon(IDataSource ds)
        {
            C8DataSource c8ds = ds as C8DataSource;
            // True only for a C8 data source that has no CAF context id. Other data source types
            // never require a logon here.
            return c8ds != null && !c8ds.GetCAFContextId(false, "");
        }


        /// <summary>
        /// The async callback for doImport
        /// </summary>
        /// <param name="ResponseResult"></param>
        private void DoImportReport_Callback(IResult ResponseResult)
        {
            // Continues an import after metadata arrives. CheckResult handles cancel, failure,
            // credential retry and prompts. A Report result gets its type, a unique name, versions
            // and permissions, then goes through the wizard or automatic element naming. In
            // metadata-refresh mode it is returned to the callback. Otherwise its settings are
            // updated and rendering is requested. A prompt result shows the prompt page and
            // restarts the import with the chosen prompt id.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                CUILoadingForm.CheckCanceled();

                // Unboxing gives a copy of the struct stored as the tag.
                ImportReportArgs importReportArgs = (ImportReportArgs)ResponseResult.ResultTag;

                OperationComplete UICallback = importReportArgs.UICallback;
                PortalNode reportNode = importReportArgs.ReportNode;
                bool bShowWizard = importReportArgs.ShowWizard;
                bool bMetaDataRefresh = importReportArgs.MetadataRefresh;

                // False means CheckResult has already issued a new metadata request, which will
                // call back here.
                if (!CheckResult(ResponseResult, importReportArgs))
                    return;
                if (ResponseResult.ResultObject == null)
                {
                    throw new ApplicationException(Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
                }
                else if (ResponseResult.ResultObject is Report)
                {
                    Report report = ResponseResult.ResultObject as Report;
                    // The portal object class sets the report type. Classes not listed leave
                    // ReportType unchanged.
                    switch (reportNode.ObjectClass)
                    {
                        case eObjectClass.Dashboard:
                            //do import report
                            report.ReportType = PortalEnum.Dashboard;
                            break;
                        case eObjectClass.ReportStudioReport:
                            report.ReportType = PortalEnum.ReportStudio;
                            break;
                        case eObjectClass.AnalysisStudioReport:
                            report.ReportType = PortalEnum.AnalysisStudio;
                            break;
                        case eObjectClass.QueryStudioReport:
                            report.ReportType = PortalEnum.QueryStudio;
                            break;
                        case eObjectClass.PowerPlayReport:
                            report.ReportType = PortalEnum.PowerPlayReport;
                            break;
                        case eObjectClass.PowerPlay8Report:
                            report.ReportType = PortalEnum.PowerPlay8Report;
                            break;
                        default:
                            break;
                    }
                    // Made unique among the manager's reports before anything uses the name.
                    report.Name = ReportMgr.GetUniqueReportName(report.Name);
                    report.ReportVersions = importReportArgs.Versions;

                    // check Execute, Read Permission on the report
                    report.IsRunnable = reportNode.HasExecutePermission && reportNode.HasReadPermission;
                    // IsRunnable needs both execute and read permission. ViewOutputVersions needs
                    // traverse and read.
                    report.ViewOutputVersions = reportNode.HasTraversePermission && reportNode.HasReadPermission;

                    
                    // bring up dialog windows
                    if (bShowWizard)
                    {
                        // The progress form is hidden during the wizard. Cancelling throws
                        // CancelException, which ProcessException handles without showing a
                        // message.
                        Service.UIManager.LoadingForm.HideLoadingForm();
                        using (ImportWizard dialog = new ImportWizard())
                        {
                            if (DialogResult.Cancel == dialog.Execute(report))
                            {
                                // Return a CANCEL result code to the action manager, so that the
                                // action manager will delete the downloaded metadata LDX file.
                                throw new CancelException();
                            }
                        }
                        string caption = Resource.getMessage("PROGRESS_VALIDATING");
                        Service.UIManager.LoadingForm.ShowLoadingForm(caption);
                    }
                    else if (!bMetaDataRefresh)
                    {
                        // Without the wizard, every element with an ID is shown and renamed
                        // automatically. Metadata-refresh imports keep their names for the
                        // comparison.
                        UpdateElems(report, true);
                    }

                    // Metadata-refresh imports stop here. The Report goes to the callback and
                    // nothing is rendered.
                    if (bMetaDataRefresh)
                    {
                        UIResult retResult = new UIResult();
                        retResult.SetObject(report);
                        this.OperationFinish(UICallback, retResult);
                    }
                    else
                    {
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_VALIDATING"));

                        // A fresh named-range list is fetched so that UpdateReportSettings can
                        // give every shown element a unique range name.
                        ArrayList nameRangeList = Service.OfficeManager.GetNamedRangesList().ResultObject as ArrayList;
                        m_nameRangeList = nameRangeList;
                        UpdateReportSettings(report, nameRangeList);

                        // all set here, render the report
                        ReportOperationInfo reportOperationInfo = GetOperationInfo();
                        reportOperationInfo.Report = report;
                        reportOperationInfo.Operation = GetDataOperation.RenderReport;
                        reportOperationInfo.UICallback = UICallback;
                        this.GetReportData(reportOperationInfo);
                    }
                }
                else
                {
                    // The server asked for prompts before returning metadata. The prompt URL must
                    // be non-empty and start with http, checked case-insensitively.
                    if (ResponseResult.ResultObject is Engine.DataSource.IReportPrompt)
                    {
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_CHECKPROMPTS"));

                        Engine.DataSource.IReportPrompt prompt = ResponseResult.ResultObject as Engine.DataSource.IReportPrompt;
                        if (prompt.PromptURL == null || prompt.PromptURL.Length == 0 || !prompt.PromptURL.ToLower().StartsWith("http"))
                        {
                            throw new ApplicationException(Resource.getMessage("ERR_PROMPT_URL_NOT_SPECIFIED"));
                        }
                        Log.LogParam("prompt.PromptURL", prompt.PromptURL);

                        // Hide the loading form first so that the users can give inputs to the prompts.
                        Service.UIManager.LoadingForm.HideLoadingForm();

                        string promptURL = GetPromptURL(ResponseResult);
                        string defaultPromptID = GetDefaultPromptID(ResponseResult);
                        IResult promptResult = DoShowPrompts(promptURL, reportNode.DefaultName, defaultPromptID);
                        
                        string caption = Resource.getMessage("MSG_RETRIEVING_REPORT_METADATA");
                        Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                        switch (promptResult.ResultCode)
                        {
                            case ResultCodeEnum.SUCCESS:
                                reportNode.PromptID = promptResult.ResultObject as string;
                                // Restarts the whole import with the chosen prompt id set on the
                                // node.
                                this.DoImportReport(UICallback, reportNode, bShowWizard);
                                break;
                            case ResultCodeEnum.CANCEL:
                            case ResultCodeEnum.USERCANCEL:
                                throw new CancelException();
                            case ResultCodeEnum.FAILED:
                            case ResultCodeEnum.MISSINGCREDENTIAL:
                            default:
                                throw new ApplicationException(promptResult.ResultObject as string);
                        }
                    }
                    else if (ResponseResult.ResultObject is string)
                    {
                        throw new ApplicationException(ResponseResult.ResultObject as string);
                    }
                    else
                    {
                        throw new ApplicationException(Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
                    }
                }
            }
            catch (Exception e)
            {
                // Errors also clear DoNextStep and the tree's updating flag, so a metadata update
                // waiting on this import stops.
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
                DoNextStep = false;
                ReportMgr.ActiveTree.MetadataUpdating = false;
            }
            entry.Exit();
        }

        private void UpdateReportSettings(Report report, ArrayList namedRangeList)
        {
            // Push the selections to the element properties for all available report elements
            string location = String.Empty;
            // Applies the import choices to every shown element. In the presentation host, slide
            // locations are filled in first. Names and sizes then come from UpdateElemSettings.
            // Widgets are followed into their embedded reports whether or not they are shown
            // themselves.
            foreach (Page page in report.Pages)
            {
                foreach (BaseReportElement element in page.AllElements)
                {
                    if (element.ShowItem)
                    {
                        if (Service.OfficeManager.ApplicationType == Framework.OfficeAppType.PowerPoint)
                        {
                            // Location cascade. The first element without a location gets the
                            // active slide. An element with its own location makes that location
                            // the default for the elements after it. So locations of empty, slide
                            // 3 and empty give active, slide 3 and slide 3.
                            if (location == string.Empty)
                            {
                                location = Service.OfficeManager.GetActiveLocation();
                            }
                            if (element.Location != string.Empty)
                            {
                                location = element.Location;
                            }
                            else
                            {
                                element.Location = location;
                            }
                            // The new-slide marker adds a slide only when the report has no page
                            // breaks. Otherwise it is left for page-break rendering.
                            if (report.PageBreakType == ReportPageBreakType.None && element.Location == Resource.getMessage("MSG_IMPWIZ_NEW_SLIDE"))
                            {
                                element.Location = Service.OfficeManager.AddNewSlide();
                            }
                            // A widget's embedded report starts at the widget's location.
                            if (element is Widget)
                            {
                                // Apply the location to the embedded report
                                (element as Widget).Report.StartLocation = element.Location;
                            }
                        }
                        UpdateElemSettings(element, namedRangeList);
                    }
                    if (element is Widget)
                        UpdateReportSettings((element as Widget).Report, namedRangeList);
                }
            }
        }

        /// <summary>
        /// Gives one element a unique, sanitised name and default size limits, and adds the name to
        /// the shared list so that later elements avoid it. Sanitising works as in DoImportElement:
        /// a leading digit gets an underscore and non-word characters are removed.
        /// </summary>
        private void UpdateElemSettings(BaseReportElement elem, ArrayList namedRangeList)
        {
            string newName = elem.Name;
            if (Regex.IsMatch(newName, @"^\d"))
            {
                newName = "_" + newName;
            }
            newName = Regex.Replace(newName, @"\W", string.Empty);

            elem.Name = ReportMgr.GetUniqueElementName(namedRangeList, newName, elem);
            namedRangeList.Add(elem.Name);

            // AutoSize only when both limits are 0, and each zero limit then becomes the host
            // maximum.
            elem.AutoSize = elem.LimitRows == 0 && elem.LimitCols == 0;
            if (elem.LimitRows == 0)
            {
                elem.LimitRows = Service.OfficeManager.GetMaxSupportedRows();
            }

            if (elem.LimitCols == 0)
            {
                elem.LimitCols = Service.OfficeManager.GetMaxSupportedCols();
            }
        }



        /// <summary>
        /// Entry point for report data. A plain report is fetched directly into a single render
        /// slot. A dashboard, meaning a parent report, queues one operation per distinct child
        /// report with renderable objects, sizes its render array to match, and drains the queue
        /// through GetChildReportData.
        /// </summary>
        private void GetReportData(ReportOperationInfo reportOperationInfo)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            // Default single slot at position 0, which is where a plain report's response is
            // stored in ProcessDataResponse.
            m_ReportsToRender[reportOperationInfo.Report] = new ReportOperationInfo[1];

            Prirevia.Office.Framework.Log.LogInformation("Refreshing data in " + reportOperationInfo.Report.Name);

            if (reportOperationInfo.Report.IsParentReport)
            {
                // Dashboard
                List<Report> didImport = new List<Report>();
                // Recreated for every dashboard call, so children of an earlier dashboard are
                // dropped.
                m_ReportsToImport = new Queue<ReportOperationInfo>();
                foreach (Page page in reportOperationInfo.Report.Pages)
                {
                    foreach (BaseReportElement element in page.Bodies)
                    {
                        Report importReport = GetElemReport(element);
                        // A child report shared by several bodies is fetched only once.
                        if (!didImport.Contains(importReport))
                        {
                            // On refresh, a dashboard child that was never imported is skipped. On
                            // render, every child is included.
                            if (reportOperationInfo.Operation != GetDataOperation.RefreshReport || element.Imported) //Do not refresh element in a Dashboard if the preference was never imported
                            {
                                didImport.Add(importReport);
                                // Children without renderable objects are skipped, so they take no
                                // render slot.
                                if (importReport.getRenderableObjectIds().Length > 0)
                                {
                                    ReportOperationInfo reportOperationInfoOut = GetOperationInfo();
                                    reportOperationInfoOut.ApplyFormating = reportOperationInfo.ApplyFormating;
                                    reportOperationInfoOut.BaseReportElement = reportOperationInfo.BaseReportElement;
                                    reportOperationInfoOut.Operation = reportOperationInfo.Operation;
                                    reportOperationInfoOut.PromptID = reportOperationInfo.PromptID;
                                    reportOperationInfoOut.Prompts = reportOperationInfo.Prompts;
                                    reportOperationInfoOut.Report = importReport;
                                    reportOperationInfoOut.UICallback = reportOperationInfo.UICallback;
                                    Logging.LogMessage("GetReportData widget report " + importReport.Name + ", storeid=" + importReport.StoreID);
                                    m_ReportsToImport.Enqueue(reportOperationInfoOut);
                                }
                                else
                                {
                                    Logging.LogMessage("GetReportData skip widget report " + importReport.Name + ", storeid=" + importReport.StoreID);
                                }
                            }
                        }
                        else
                        {
                            Logging.LogMessage("GetReportData duplicate widget report " + importReport.Name + ", storeid=" + importReport.StoreID);
                        }          
                    }
                }
                if (m_ReportsToImport.Count > 0)
                {
                    // One slot per queued child, indexed by the position GetChildReportData
                    // assigns.
                    m_ReportsToRender[reportOperationInfo.Report] = new ReportOperationInfo[m_ReportsToImport.Count];
                    this.GetChildReportData();
                }
                else
                {
                    // Nothing to fetch, so the progress form is hidden here because no callback
                    // will reach OperationFinish.
                    Service.UIManager.LoadingForm.HideLoadingForm();
                }

            }
            else
            {
                Logging.LogMessage("GetReportData report " + reportOperationInfo.Report.Name + ", storeid=" + reportOperationInfo.Report.StoreID);
                this.GetReportData(reportOperationInfo, reportOperationInfo.Report);
            }

            entry.Exit();
        }

        /// <summary>
        /// Dispatches the queued children in order, one at a time, waiting while m_BusyImport is
        /// set. Each child gets its position and its First and Last flags. For three children the
        /// flags are: position 0 First only, position 1 neither, position 2 Last only.
        /// </summary>
        private void GetChildReportData()
        {
            // Counts every child. OperationFinish treats the dashboard as done when this count
            // reaches zero.
            m_ImportChildrenCtr = m_ReportsToImport.Count;
            // Each batch starts appending at the report's own location, and later children
            // continue from where the previous one ended.
            m_NextLocation = string.Empty;
            m_BusyImport = false;
            bool first = true;
            int postition = 0;
            while (m_ReportsToImport.Count > 0)
            {
                CUILoadingForm.CheckCanceled();
                if (!m_BusyImport && m_ReportsToImport.Count > 0)
                {
                    m_BusyImport = true;
                    ReportOperationInfo reportOperationInfo = m_ReportsToImport.Dequeue();
                    if (first)
                    {
                        // first report needs to be appended to Action Pane, subsequent just append report data
                        first = false;
                    }
                    else
                    {
                        reportOperationInfo.First = false;
                    }
                    if (m_ReportsToImport.Count > 0)
                    {
                        // not last report, just append report data
                        reportOperationInfo.Last = false;
                    }
                    reportOperationInfo.position = postition++;
                    this.GetReportData(reportOperationInfo, reportOperationInfo.Report);
                }
            }
        }




        /// <summary>
        /// Shows every element with an ID, recursing into widgets. When reId is true, each such
        /// element is renamed from the report name in the same way as UpdateElemSettings, made
        /// unique against the current named ranges. Elements without an ID are neither shown nor
        /// renamed, but their widgets are still followed.
        /// </summary>
        private void UpdateElems(Report report, bool reId)
        {
            ArrayList list = Service.OfficeManager.GetNamedRangesList().ResultObject as ArrayList;
            foreach (Page page in report.Pages)
            {
                foreach (BaseReportElement be in page.AllElements)
                {
                    if (!string.IsNullOrEmpty(be.ID))
                    {
                        be.ShowItem = true;
                        if (reId)
                        {
                            // The name is generated from the report name, then sanitised and made
                            // unique. Unlike UpdateElemSettings, the new name is not added to the
                            // list.
                            String guidId = be.GenerateElementName(report.Name);
                            if (Regex.IsMatch(guidId, @"^\d"))
                            {
                                guidId = "_" + guidId;
                            }
                            guidId = Regex.Replace(guidId, @"\W", string.Empty);
                            be.Name = Service.UIManager.ReportMgr.GetUniqueElementName(list, guidId, be);
                        }
                    }
                    if (be is Widget)
                    {
                        UpdateElems(be.Report, reId);
                    }
                }
            }
        }
        /// <summary>
        /// Fetches one report's data. Prompt answers stored in the document are resolved first. If
        /// a prompt page is forced or some prompt always prompts, SetPrompts goes through the
        /// prompt page instead. Otherwise data is requested asynchronously and the result arrives
        /// in GetReportData_Callback.
        /// </summary>
        private void GetReportData(ReportOperationInfo reportOperationInfo, Report report)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            if (report.Prompts != null && report.Prompts.Count > 0)
            {
                Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_CHECKPROMPTS"));

                // are we forcing any prompts?  Or resolving prompt answers with UI?
                bool hasAlwaysPrompt = ReportPromptsSetup(report);
                // Without a prompt dialog the busy flags are cleared now, so the refresh and
                // import loops can dispatch the next report while this one loads.
                if (!report.Prompts.ForcePrompt)
                {
                    // allow more data refresh concurrency if we don't have to show prompts
                    m_BusyRefresh = false;
                    m_BusyImport = false;
                }
                // Reports that need the prompt page keep their busy flag set until
                // GetReportPromptData_Callback clears it after answers arrive.
                if (hasAlwaysPrompt || report.Prompts.ForcePrompt)
                {
                    SetPrompts(SetReportPrompts_Callback, reportOperationInfo);
                    entry.Exit();
                    return;
                }
            }
            else
            {
                // allow more data refresh concurrency if report has no prompts
                m_BusyRefresh = false;
                m_BusyImport = false;
            }

            Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RETRIEVING_REPORT_DATA"));
            // The report is passed both as the subject and as the state object, and the operation
            // info travels as the result tag.
            Engine.Service.ActionManager.GetReportData(GetReportData_Callback, reportOperationInfo, reportOperationInfo.Report, reportOperationInfo.Report);

            entry.Exit();
        }

        /// <summary>
        /// Used only by report prompts
        /// </summary>
        /// <param name="ResponseResult"></param>
        private void SetReportPrompts_Callback(IResult ResponseResult)
        {
            // Result of SetPrompts when the server supports it. The prompt page is shown with the
            // URL and id from the result. After success, prompts and data are requested together
            // and the reply comes to GetReportPromptData_Callback. Any other dialog result cancels
            // quietly.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                CUILoadingForm.CheckCanceled();
                ReportOperationInfo reportOperationInfo = (ReportOperationInfo)ResponseResult.ResultTag;

                var result = ResponseResult;
                // On a SUCCESS result, GetPromptURL also stores the returned id as the report's
                // PromptID before building the URL.
                string promptURL = GetPromptURL(ResponseResult);
                string defaultPromptID = GetDefaultPromptID(ResponseResult);

                // Hide the loading form first so that the users can give inputs to the prompts.
                Service.UIManager.LoadingForm.HideLoadingForm();
                result = DoShowPrompts(promptURL, reportOperationInfo.Report.Name, defaultPromptID);

                if (result.ResultCode == ResultCodeEnum.SUCCESS)
                {
                    string caption = Resource.getMessage("MSG_RETRIEVING_REPORT_DATA");
                    Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                    reportOperationInfo.Report.Prompts.PromptID = (result.ResultObject as string);
                    Engine.Service.ActionManager.GetReportPromptsAndData(GetReportPromptData_Callback, reportOperationInfo, reportOperationInfo.Report, reportOperationInfo.Report);
                }
                else
                {
                    throw new CancelException();
                }
            }
            catch (Exception e)
            {
                OfficeUtilities.ProtectFSRSheets();
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// After prompt answers and data arrive together, writes the chosen answers back into any
        /// custom document properties that still hold FORCE_PROMPT, clears the busy flags, and
        /// always hands the result on to GetReportData_Callback, even after an error.
        /// </summary>
        private void GetReportPromptData_Callback(IResult ResponseResult)
        {
            try
            {
                Report report = ((ReportOperationInfo)ResponseResult.ResultTag).Report;
                if (report.Prompts != null)
                {
                    IEnumerator di = report.Prompts.Values.GetEnumerator();
                    while (di.MoveNext())
                    {
                        ArrayList promptValues = di.Current as ArrayList;
                        if (promptValues != null)
                        {
                            for (int i = 0; i < promptValues.Count; i++)
                            {
                                if (promptValues[i] is PromptValue)
                                {
                                    PromptValue value = promptValues[i] as PromptValue;
                                    if (value.Type == PromptValueType.Custom)
                                    {
                                        UpdateCustomProperty(value);
                                    }
                                }
                                else if (promptValues[i] is PromptValueRange)
                                {
                                    PromptValueRange value = promptValues[i] as PromptValueRange;
                                    if (value.Start.Type == PromptValueType.Custom)
                                    {
                                        UpdateCustomProperty(value.Start);
                                    }
                                    if (value.End.Type == PromptValueType.Custom)
                                    {
                                        UpdateCustomProperty(value.End);
                                    }
                                }
                            }
                        }
                    }
                }

                // Released only after answers are known, so queued refreshes wait behind a prompt
                // dialog.
                m_BusyRefresh = false;
                m_BusyImport = false;
            }
            catch (Exception e)
            {
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            GetReportData_Callback(ResponseResult);
        }

        /// <summary>
        /// Handles a data response. Success renders it through ProcessDataResponse. A missing
        /// credential triggers a logon and the same request again. A prompt either re-posts answers
        /// through SetPrompts, on the checkPromptURL path, or shows the prompt page and fetches the
        /// new prompt definitions. Failure and cancel throw, and the catch drops every pending
        /// render and protects FSR sheets.
        /// </summary>
        private void GetReportData_Callback(IResult ResponseResult)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            try
            {
                CUILoadingForm.CheckCanceled();

                ReportOperationInfo reportOperationInfo = (ReportOperationInfo)ResponseResult.ResultTag;
                Report report = reportOperationInfo.Report;

                switch (ResponseResult.ResultCode)
                {
                    case ResultCodeEnum.SUCCESS:
                        // Sheets are unprotected before rendering. OperationFinish protects them
                        // again once all operations finish.
                        OfficeUtilities.UnprotectFSRSheets();
                        this.ProcessDataResponse(reportOperationInfo);
                        break;
                    // The logon is shown and the identical request is repeated. There is no retry
                    // limit in this method.
                    case ResultCodeEnum.MISSINGCREDENTIAL:
                        IDataSource datasource = GetDataSource(report.DataSourceURL);
                        datasource.Logon(LogonType.wdgLogon);

                        // need to refresh all reports when credential issue occurs
                        Engine.Service.ActionManager.GetReportData(GetReportData_Callback, reportOperationInfo, reportOperationInfo.Report, reportOperationInfo.Report);
                        break;
                    case ResultCodeEnum.PROMPT:
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_CHECKPROMPTS"));

                        Engine.DataSource.IReportPrompt prompt = ResponseResult.ResultObject as Engine.DataSource.IReportPrompt;
                        if (prompt.PromptURL == null || prompt.PromptURL.Length == 0 || !prompt.PromptURL.ToLower().StartsWith("http"))
                        {
                            throw new ApplicationException(Resource.getMessage("ERR_PROMPT_URL_NOT_SPECIFIED"));
                        }
                        Log.LogParam("prompt.PromptURL", prompt.PromptURL);

                        // Set by SetPrompts for servers below LDX version 2. The server's prompt
                        // URL is stored on the report and the existing answers are posted with
                        // SetPrompts, routed to the report or element prompt callback by operation
                        // type. Operations of other types fail.
                        if (reportOperationInfo.checkPromptURL)
                        {
                            if (report.Prompts == null || report.Prompts.PromptURL == null)
                            {
                                throw new ApplicationException(Resource.getMessage("ERR_MSG_REFRESH_FAILED"));
                            }
                            report.Prompts.PromptURL = prompt.PromptURL;
                            if (reportOperationInfo.Operation == GetDataOperation.RefreshReport)
                            {
                                Engine.Service.ActionManager.SetPrompts(SetReportPrompts_Callback, reportOperationInfo, reportOperationInfo.Report, reportOperationInfo.Report.DataSourceURL, reportOperationInfo.Report.Prompts);
                            }
                            else if (reportOperationInfo.Operation == GetDataOperation.RefreshElement || reportOperationInfo.Operation == GetDataOperation.RenderElement)
                            {
                                Engine.Service.ActionManager.SetPrompts(SetElementPrompts_Callback, reportOperationInfo, reportOperationInfo.Report, report.DataSourceURL, report.Prompts);
                            }
                            else
                            {
                                throw new ApplicationException(Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
                            }
                            return;
                        }

                        string promptURL = GetPromptURL(ResponseResult);
                        string defaultPromptID = GetDefaultPromptID(ResponseResult);
                        // The prompt page is shown with the id from the response. After success
                        // the prompt definitions are fetched with GetPrompts, and
                        // GetReportPrompts_Callback then fetches the data.
                        IResult promptResult = DoShowPrompts(promptURL, report.Name, defaultPromptID);

                        switch (promptResult.ResultCode)
                        {
                            case ResultCodeEnum.SUCCESS:
                                string promptID = promptResult.ResultObject as String;

                                reportOperationInfo.PromptID = promptID;
                                reportOperationInfo.Prompts = prompt;
                                Engine.Service.ActionManager.GetPrompts(GetReportPrompts_Callback, reportOperationInfo, report.DataSourceURL, promptID);
                                break;
                            case ResultCodeEnum.CANCEL:
                            case ResultCodeEnum.USERCANCEL:
                                throw new CancelException();
                            case ResultCodeEnum.FAILED:
                            case ResultCodeEnum.MISSINGCREDENTIAL:
                            default:
                                throw new ApplicationException(promptResult.ResultObject as string);
                        }
                        break;
                    case ResultCodeEnum.FAILED:
                        throw new ApplicationException(ResponseResult.ResultObject as string);
                    case ResultCodeEnum.CANCEL:
                    case ResultCodeEnum.USERCANCEL:
                        throw new CancelException();
                }

            }
            catch (Exception e)
            {
                // Clearing every pending render array means partly received dashboard children are
                // dropped after any failure.
                m_ReportsToRender.Clear();
                OfficeUtilities.ProtectFSRSheets();
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Receives prompt definitions after the prompt page. On refresh, a report that already has
        /// prompts merges the new ones with UpdatePrompts. On import, the collection is taken as
        /// is. Data is then requested again. A non-success result does nothing further.
        /// </summary>
        private void GetReportPrompts_Callback(IResult ResponseResult)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            try
            {
                CUILoadingForm.CheckCanceled();
                ReportOperationInfo reportOperationInfo = (ReportOperationInfo)ResponseResult.ResultTag;
                if (ResponseResult.ResultCode == ResultCodeEnum.SUCCESS)
                {
                    PromptsCollection prompts = ResponseResult.ResultObject as PromptsCollection;
                    prompts.PromptID = reportOperationInfo.PromptID;
                    prompts.PromptURL = reportOperationInfo.Prompts.PromptURL;
                    if (reportOperationInfo.Report.Prompts != null && reportOperationInfo.Report.Prompts.Count > 0)
                    {
                        // This is a refresh - we need to update the existing prompts with unknowns.
                        reportOperationInfo.Report.Prompts.UpdatePrompts(prompts);
                    }
                    else
                    {
                        // Import - just receive prompts as usual.
                        reportOperationInfo.Report.Prompts = prompts;
                    }

                    Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RETRIEVING_REPORT_DATA"));
                    Engine.Service.ActionManager.GetReportData(GetReportData_Callback, reportOperationInfo, reportOperationInfo.Report, reportOperationInfo.Report);
                }
            }
            catch (Exception e)
            {
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Stores a data response in its render slot and renders every slot that is ready.
        /// Rendering imports the report, records it, and chains append locations. Refreshing
        /// redraws it in place. OperationFinish runs once for each slot rendered, and answered
        /// prompt values become the new originals when they changed.
        /// </summary>
        private void ProcessDataResponse(ReportOperationInfo currentReportOperationInfo)
        {
            Logging.LogMessage("COCLog.log", "ProcessDataResponse start> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
            // Only render operations are linked, meaning children must appear in queue order.
            // Refreshes render whatever has arrived.
            bool linkedChildren = currentReportOperationInfo.Operation == GetDataOperation.RenderReport;

            // A child response is filed under its parent's array. If the parent has no entry, the
            // report's own array is used.
            Report topReport = currentReportOperationInfo.Report.ParentReport != null ? currentReportOperationInfo.Report.ParentReport : currentReportOperationInfo.Report;
            
            if (!m_ReportsToRender.ContainsKey(topReport))
            {
                topReport = currentReportOperationInfo.Report;
            }

            ReportOperationInfo[] reportOperationInfos = m_ReportsToRender[topReport];
            if (reportOperationInfos != null)
            {
                reportOperationInfos[currentReportOperationInfo.position] = currentReportOperationInfo;

                // Example with three linked children where position 2 arrives first: slot 0 is
                // still empty, so the loop stops without rendering. When 0 arrives it renders 0
                // and stops at empty slot 1. When 1 arrives it renders 1 and then 2. For a refresh
                // the loop does not stop at empty slots.
                for (int i = 0; i < reportOperationInfos.Length && (reportOperationInfos[i].Report != null || !linkedChildren); i++)
                {
                    if (reportOperationInfos[i].Report != null && !reportOperationInfos[i].Rendered)
                    {
                        ReportOperationInfo reportOperationInfo = reportOperationInfos[i];
                        // Marked as rendered in the array before rendering, so a later call over
                        // the same array skips this slot.
                        reportOperationInfos[i].Rendered = true;
                        Report report = reportOperationInfo.Report;
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RENDERING_REPORT_DATA"));
                        switch (reportOperationInfo.Operation)
                        {
                            case GetDataOperation.RenderReport:
                                Logging.LogMessage("UIManager_Import start RenderReport(" + report.Name + ")");
                                // Continues a dashboard where the previous child ended. The
                                // report's AppendLocation after rendering becomes the start for
                                // the next child and is then cleared on the report.
                                if (m_NextLocation != string.Empty)
                                {
                                    report.AppendLocation = m_NextLocation;
                                }
                                IResult renderRes = ReportRenderer.RenderReport(report, reportOperationInfo.First, reportOperationInfo.Last);
                                m_NextLocation = report.AppendLocation;
                                report.AppendLocation = string.Empty;
                                Logging.LogMessage("UIManager_Import end RenderReport(" + report.Name + ")");
                                CUILoadingForm.CheckCanceled();
                                if (renderRes.ResultCode == ResultCodeEnum.SUCCESS)
                                {
                                    // After a successful render, an embedded report marks its
                                    // parent widget as imported, which later lets refresh include
                                    // this child.
                                    if (report.IsEmbeddedReport)
                                    {
                                        // cache the imported states of the Dashboard containers
                                        Widget element = report.GetParentWidget();
                                        if (element != null)
                                        {
                                            element.Imported = true;
                                        }
                                    }                                
                                    // The rendered report, and its parent dashboard when it has
                                    // one, are added to the manager's report list.
                                    ReportMgr.Add(report);
                                    if (report.ParentReport != null)
                                    {
                                        ReportMgr.Add(report.ParentReport);
                                    }
                                }
                                break;
                            case GetDataOperation.RefreshReport:
                                ReportRenderer.RefreshReport(report, reportOperationInfo.ApplyFormating);
                                CUILoadingForm.CheckCanceled();
                                break;
                        }

                        // The result object is true and the tag is the operation info, for each
                        // slot rendered.
                        UIResult retResult = new UIResult();
                        retResult.SetObject(true);
                        retResult.ResultTag = reportOperationInfo;
                        this.OperationFinish(reportOperationInfo.UICallback, retResult);
                        if (report.Prompts != null && report.Prompts.CheckUseValueChanged())
                        {
                            report.Prompts.UpdateOriginalPromptValue();
                        }
                    }
                }
            }
            Logging.LogMessage("COCLog.log", "ProcessDataResponse ends> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
        }

        /// <summary>
        /// Fetches one element's data. A missing report is found by SearchPath when the element has
        /// no GUID, and by GetElemReport otherwise. Stored prompt answers are resolved, and the
        /// prompt page is used when forced unless suppress is set. The element then receives the
        /// report's prompts and its data is requested, with the reply going to
        /// GetElementData_Callback.
        /// </summary>
        private void GetElementData(ReportOperationInfo reportOperationInfo, bool suppress)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            Report currentReport = reportOperationInfo.Report;
            if (currentReport == null)
            {
                if (reportOperationInfo.BaseReportElement.GUID == string.Empty)
                {
                    currentReport = ReportMgr.getReportByPortalId(reportOperationInfo.BaseReportElement.SearchPath);
                }
                else
                {
                    currentReport = GetElemReport(reportOperationInfo.BaseReportElement);
                }
                reportOperationInfo.Report = currentReport;
            }

            if (currentReport.Prompts != null && currentReport.Prompts.Count > 0)
            {
                Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_CHECKPROMPTS"));
                // are we forcing any prompts?  Or resolving prompt answers with UI?
                bool hasAlwaysPrompt = ReportPromptsSetup(currentReport);
                if (hasAlwaysPrompt || currentReport.Prompts.ForcePrompt)
                {
                    // With suppress set, a forced prompt is skipped and the stored answers are
                    // used as they are.
                    if (!suppress)
                    {
                        SetPrompts(SetElementPrompts_Callback, reportOperationInfo);
                        entry.Exit();
                        return;
                    }
                }
                reportOperationInfo.BaseReportElement.Prompts = currentReport.Prompts;
            }
            Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RETRIEVING_REPORT_DATA"));
            Engine.Service.ActionManager.GetReportElementData(GetElementData_Callback, reportOperationInfo, reportOperationInfo.BaseReportElement, reportOperationInfo.BaseReportElement);

            entry.Exit();
        }

        /// <summary>
        /// Used by ONLY Element Prompts
        /// </summary>
        /// <param name="ResponseResult"></param>
        private void SetElementPrompts_Callback(IResult ResponseResult)
        {
            // Shows the prompt page for an element and, after success, stores the chosen id on
            // both the report's prompts and the element, then requests prompts and element data
            // together. Any other dialog result ends the operation without calling
            // OperationFinish.
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
                CUILoadingForm.CheckCanceled();
                ReportOperationInfo reportOperationInfo = (ReportOperationInfo)ResponseResult.ResultTag;
                Report report = reportOperationInfo.Report;
                BaseReportElement element = reportOperationInfo.BaseReportElement;

                string promptURL = GetPromptURL(ResponseResult);
                string defaultPromptID = GetDefaultPromptID(ResponseResult);

                IResult promptResult = DoShowPrompts(promptURL, report.Name, defaultPromptID);

                if (promptResult.ResultCode == ResultCodeEnum.SUCCESS)
                {
                    report.Prompts.PromptID = promptResult.ResultObject as string;
                    element.Prompts = report.Prompts;
                    element.PromptID = promptResult.ResultObject as string;
                    Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RETRIEVING_REPORT_DATA"));
                    Engine.Service.ActionManager.GetReportElementPromptsAndData(GetElementData_Callback, reportOperationInfo, element, element);
                }
            }
            catch (Exception e)
            {
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Handles element data. On success the element's prompts take over the report's
        /// update-method settings and become the report's prompts, the element is rendered or
        /// refreshed, and OperationFinish runs. If prompt answers changed, the user is asked
        /// whether to refresh the whole report. Other result codes mirror GetReportData_Callback,
        /// but failures do not clear m_ReportsToRender.
        /// </summary>
        private void GetElementData_Callback(IResult ResponseResult)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {

                CUILoadingForm.CheckCanceled();
                ReportOperationInfo reportOperationInfo = (ReportOperationInfo)ResponseResult.ResultTag;
                Report report = reportOperationInfo.Report;
                BaseReportElement element = reportOperationInfo.BaseReportElement;

                switch (ResponseResult.ResultCode)
                {
                    case ResultCodeEnum.SUCCESS:
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RENDERING_REPORT_DATA"));
                        element = ResponseResult.ResultObject as BaseReportElement;
                        // The original values and update methods come from the report's prompts,
                        // so a later check for changed answers compares against the report's
                        // previous answers.
                        if (report != null && element != null && element.Prompts != null)
                        {
                            element.Prompts.UpdateMethod = report.Prompts.UpdateMethod;
                            element.Prompts.OriginalPromptValues = report.Prompts.OriginalPromptValues;
                            element.Prompts.OriginalUpdateMethod = report.Prompts.OriginalUpdateMethod;
                            report.Prompts = element.Prompts;
                        }
                        ReportRenderer.CurrentReport = report;

                        // Sheets are unprotected for rendering. OperationFinish protects them
                        // again when the counters reach zero.
                        OfficeUtilities.UnprotectFSRSheets();

                        switch (reportOperationInfo.Operation)
                        {
                            case GetDataOperation.RenderElement:
                                ReportRenderer.RenderReport(reportOperationInfo.BaseReportElement);
                                // A newly rendered element is written to the document cache at
                                // once. A refresh is not.
                                ReportMgr.WriteReportsToCache();
                                break;
                            case GetDataOperation.RefreshElement:
                                ReportRenderer.RefreshReport(element, reportOperationInfo.ApplyFormating);
                                break;
                        }

                        UIResult retResult = new UIResult();
                        retResult.SetObject(true);
                        retResult.ResultTag = reportOperationInfo;
                        this.OperationFinish(reportOperationInfo.UICallback, retResult);
                        // After answers change, the new values become the originals. Answering Yes
                        // refreshes the whole report with no UI callback and no formatting.
                        if (report.Prompts != null && report.Prompts.CheckUseValueChanged())
                        {
                            report.Prompts.UpdateOriginalPromptValue();
                            DialogResult result = MessageBox.Show(Resource.getMessage("MSG_REFRESH_REPORT_AFTER_ELEMENT_PROMPT_TEXT"), Resource.getMessage("MSG_REFRESH_REPORT_AFTER_ELEMENT_TITLE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.Yes)
                            {
                                DoRefreshReport(null, report, false);
                            }
                        }

                        break;
                    // The logon is shown and the same element request is repeated.
                    case ResultCodeEnum.MISSINGCREDENTIAL:
                        IDataSource datasource = GetDataSource(element.DataSourceURL);
                        datasource.Logon(LogonType.wdgLogon);

                        // need to refresh all reports when credential issue occurs
                        Engine.Service.ActionManager.GetReportElementData(GetElementData_Callback, reportOperationInfo, reportOperationInfo.BaseReportElement, reportOperationInfo.BaseReportElement);
                        break;
                    case ResultCodeEnum.PROMPT:
                        Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_CHECKPROMPTS"));
                        Engine.DataSource.IReportPrompt prompt = ResponseResult.ResultObject as Engine.DataSource.IReportPrompt;
                        if (prompt.PromptURL == null || prompt.PromptURL.Length == 0 || !prompt.PromptURL.ToLower().StartsWith("http"))
                        {
                            throw new ApplicationException(Resource.getMessage("ERR_PROMPT_URL_NOT_SPECIFIED"));
                        }
                        // Hide the loading form first so that the users can give inputs to the prompts.
                        Service.UIManager.LoadingForm.HideLoadingForm();
                        Log.LogParam("prompt.PromptURL", prompt.PromptURL);
                        // The prompt page is shown. After success, prompt definitions come back
                        // through GetElementPrompts_Callback, which then fetches the element data.
                        string promptURL = GetPromptURL(ResponseResult);
                        string defaultPromptID = GetDefaultPromptID(ResponseResult);
                        IResult promptResult = DoShowPrompts(promptURL, report.Name, defaultPromptID);
                        
                        string caption = Resource.getMessage(Resource.getMessage("PROGRESS_CHECKPROMPTS"));
                        Service.UIManager.LoadingForm.ShowLoadingForm(caption);

                        switch (promptResult.ResultCode)
                        {
                            case ResultCodeEnum.SUCCESS:
                                string promptID = promptResult.ResultObject as String;

                                reportOperationInfo.PromptID = promptID;
                                reportOperationInfo.Prompts = prompt;
                                Engine.Service.ActionManager.GetPrompts(GetElementPrompts_Callback, reportOperationInfo, report.DataSourceURL, promptID);
                                break;
                            case ResultCodeEnum.CANCEL:
                            case ResultCodeEnum.USERCANCEL:
                                throw new CancelException();
                            case ResultCodeEnum.FAILED:
                            case ResultCodeEnum.MISSINGCREDENTIAL:
                            default:
                                throw new ApplicationException(promptResult.ResultObject as string);
                        }
                        break;
                    case ResultCodeEnum.CANCEL:
                    case ResultCodeEnum.USERCANCEL:
                        throw new CancelException();
                    case ResultCodeEnum.FAILED:
                        throw new ApplicationException(ResponseResult.ResultObject as string);
                }

            }
            catch (Exception e)
            {
                OfficeUtilities.ProtectFSRSheets();
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }

            entry.Exit();
        }

        /// <summary>
        /// Stores the prompt definitions returned after the element's prompt page on the report and
        /// requests the element data again. A non-success result does nothing further.
        /// </summary>
        private void GetElementPrompts_Callback(IResult ResponseResult)
        {
            try
            {
                CUILoadingForm.CheckCanceled();
                ReportOperationInfo reportOperationInfo = (ReportOperationInfo)ResponseResult.ResultTag;
                if (ResponseResult.ResultCode == ResultCodeEnum.SUCCESS)
                {
                    PromptsCollection prompts = ResponseResult.ResultObject as PromptsCollection;
                    prompts.PromptID = reportOperationInfo.PromptID;
                    prompts.PromptURL = reportOperationInfo.Prompts.PromptURL;
                    reportOperationInfo.Report.Prompts = prompts;

                    Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("MSG_RETRIEVING_REPORT_DATA"));
                    Engine.Service.ActionManager.GetReportElementData(GetElementData_Callback, reportOperationInfo, reportOperationInfo.BaseReportElement, reportOperationInfo.BaseReportElement);
                }
            }
            catch (Exception e)
            {
                this.ProcessException(e, Resource.getMessage("ERR_IMPORT_REPORT_FAILED"));
            }
        }

        /// <summary>
        /// Get the Report object from BaseReportElement object
        /// </summary>
        /// <param name="elem"></param>
        /// <returns></returns>
        public Report GetElemReport(BaseReportElement elem)
        {
            // An element that knows its report uses it. Otherwise the active report list is
            // indexed by the element's GUID, and the as-cast gives null when the entry is not a
            // Report.
            if (elem.Report != null) return elem.Report;
            return ReportMgr.ActiveReportList[elem.GUID] as Report;
        }
        private Widget GetParentWidget(Report report)
        {
            foreach (Page page in report.ParentReport.Pages)
            {
                foreach (BaseReportElement element in page.Bodies)
                {
                    if (element is Widget)
                    {
                        Widget widget = element as Widget;
                        if (widget.GUID == report.GUID)
                        {
                            return widget;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Handles the exception. Display the exception message to user unless the exception
        /// is a CancelException.
        /// </summary>
        /// <param name="ex"></param>
        private void ProcessException(Exception ex, string defaultErrorMessage)
        {
            // set the variable back to 0, to make sure that the total refresh/import wait for all reports is complete.
            // would be 0 anyway if we get a failed state (see checks in OperationFinish)
            m_RefreshAllCtr = 0;
            // ProcessException clears every counter and the append location so that waiting loops
            // end. It also hides progress and cancels all queued actions. An ApplicationException
            // shows its own message, a CancelException is silent, and any other exception shows
            // the caller's default message. Every case except cancel is logged.
            m_ImportChildrenCtr = 0;
            m_NextLocation = string.Empty;


            Service.UIManager.LoadingForm.HideLoadingForm();

            // Cancels everything in the shared action pool, which also stops the other reports in
            // a refresh-all.
            Engine.Service.ActionManager.ActionThreadPool.CancelAll();

            if (ex is ApplicationException)
            {
                Framework.Service.Instance.UIManager.DoMessage(ex.Message, MessageBoxButtons.OK, Service.OfficeManager.GetIcon(ex.Message));
                Log.LogException(ex);
            }
            else if (!(ex is CancelException))
            {
                Framework.Service.Instance.UIManager.DoMessage(defaultErrorMessage, MessageBoxButtons.OK, Service.OfficeManager.GetIcon(defaultErrorMessage));
                Log.LogException(ex);
            }
        }

        private void OperationFinish(OperationComplete UICallback, IResult result)
        {
            // are we in the middle of an import?
            if (m_ImportChildrenCtr > 0)
            {
                // Import bookkeeping, for example a dashboard with three children: m_RefreshAllCtr
                // is 1 and m_ImportChildrenCtr is 3. The three finishes take the child count to 2,
                // 1 and 0, and only the last lowers m_RefreshAllCtr to 0. Outside a child batch,
                // each finish lowers m_RefreshAllCtr directly, and neither counter goes below 0.
                if (--m_ImportChildrenCtr == 0)
                {
                    m_NextLocation = string.Empty;
                    --m_RefreshAllCtr;
                }
            }
            else if (m_RefreshAllCtr > 0)
            {
                --m_RefreshAllCtr;
            }

            // if all pending import/refresh are done, and the callback is not the BackGround MetaDataUpdate,
            // hide the progress bar
            if (m_RefreshAllCtr == 0 && m_ImportChildrenCtr == 0)
            {
                // When nothing is pending, FSR sheets are protected again.
                OfficeUtilities.ProtectFSRSheets();

                // Delegate equality compares target and method, so the loading form stays visible
                // while the metadata-update-all collector is the callback.
                if (UICallback != new OperationComplete(DoMetadataUpdateAll_UICallback))
                {
                    Service.UIManager.LoadingForm.HideLoadingForm();
                }
            }

            // The UI callback runs on every finish, not only the last, and after the counters are
            // updated.
            if (UICallback != null)
            {
                UICallback(result);
            }

            // Screen updating is switched back on in Excel after each finished operation.
            object oApplication = Framework.Service.Instance.OfficeManager.Application;
            if (oApplication is Framework.Excel.Application)
            {
                (oApplication as Framework.Excel.Application).ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Pre-checks a metadata response for DoImportReport_Callback. It returns true only when
        /// the code is none of cancel, failure, missing credential or prompt. Cancel and failure
        /// throw. A missing credential logs on and repeats the request. A prompt shows the prompt
        /// page and repeats the request with the chosen id. In both retry cases false tells the
        /// caller to stop.
        /// </summary>
        private bool CheckResult(IResult result, ImportReportArgs oTag)
        {
            PortalNode reportNode = oTag.ReportNode;
            switch (result.ResultCode)
            {
                case ResultCodeEnum.CANCEL:
                case ResultCodeEnum.USERCANCEL:
                    throw new CancelException();
                case ResultCodeEnum.FAILED:
                    throw new ApplicationException(result.ResultObject as string);
                case ResultCodeEnum.MISSINGCREDENTIAL:
                    IDataSource datasource = GetDataSource(reportNode.DataSourceURL);
                    datasource.Logon(LogonType.wdgLogon);
                    Engine.Service.ActionManager.GetReportMetaData(DoImportReport_Callback, oTag, reportNode, "");
                    return false;
                // The prompt URL must start with http, checked case-insensitively, before the page
                // is shown.
                case ResultCodeEnum.PROMPT:
                    Service.UIManager.LoadingForm.SetCaption(Resource.getMessage("PROGRESS_CHECKPROMPTS"));

                    Engine.DataSource.IReportPrompt prompt = result.ResultObject as Engine.DataSource.IReportPrompt;
                    if (prompt.PromptURL == null || prompt.PromptURL.Length == 0 || !prompt.PromptURL.ToLower().StartsWith("http"))
                    {
                        throw new ApplicationException(Resource.getMessage("ERR_PROMPT_URL_NOT_SPECIFIED"));
                    }
                    Log.LogParam("prompt.PromptURL", prompt.PromptURL);

                    string promptURL = GetPromptURL(result);
                    string defaultPromptID = GetDefaultPromptID(result);
                    IResult promptResult = DoShowPrompts(promptURL, reportNode.DefaultName, defaultPromptID);

                    switch (promptResult.ResultCode)
                    {
                        case ResultCodeEnum.SUCCESS:
                            string promptID = promptResult.ResultObject as String;
                            Engine.Service.ActionManager.GetReportMetaData(DoImportReport_Callback, oTag, reportNode, promptID);
                            break;
                        case ResultCodeEnum.CANCEL:
                        case ResultCodeEnum.USERCANCEL:
                            throw new CancelException();
                        case ResultCodeEnum.FAILED:
                        case ResultCodeEnum.MISSINGCREDENTIAL:
                        default:
                            throw new ApplicationException(promptResult.ResultObject as string);
                    }
                    // Reached only after the new metadata request was sent. The other dialog
                    // outcomes throw before this point.
                    return false;
                default:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Returns the server's prompt id for a PROMPT response, or an empty string for any other
        /// code.
        /// </summary>
        private string GetDefaultPromptID(IResult ResponseResult)
        {
            string defaultPromptID = string.Empty;
            if (ResponseResult.ResultCode == ResultCodeEnum.PROMPT)
            {
                defaultPromptID = (ResponseResult.ResultObject as DataSource.ReportPrompt).PromptID;
            }
            return defaultPromptID;
        }
        /// <summary>
        /// For a PROMPT response, returns the server's prompt URL. For SUCCESS, stores the returned
        /// string as the report's PromptID and builds the URL after that change. Any other code
        /// gives an empty string.
        /// </summary>
        private string GetPromptURL(IResult ResponseResult)
        {
            string promptURL = string.Empty;
            if (ResponseResult.ResultCode == ResultCodeEnum.PROMPT)
            {
                promptURL = (ResponseResult.ResultObject as Engine.DataSource.IReportPrompt).PromptURL;
            }
            else if (ResponseResult.ResultCode == ResultCodeEnum.SUCCESS)
            {
                ReportOperationInfo roi = (ReportOperationInfo)ResponseResult.ResultTag;
                roi.Report.Prompts.PromptID = ResponseResult.ResultObject as string;
                promptURL = roi.Report.Prompts.GetPromptURLAfterSet();
            }
            return promptURL;
        }
        /// <summary>
        /// Sends the report's current prompt answers. Servers at LDX version 2 or above use
        /// SetPrompts with the given callback. Older servers request the data with prompt checking,
        /// so the PROMPT branch of GetReportData_Callback picks up the prompt URL and answers.
        /// </summary>
        private void SetPrompts(ActionCallback dgCallback, ReportOperationInfo reportOperationInfo)
        {
            string dsUrl = reportOperationInfo.Report.DataSourceURL;
            IDataSource ds = Framework.Service.Instance.CommManager.GetDatasource(null, dsUrl);
            if (WebServiceManager.Instance.GetLDXVersion(ds) >= 2)
            {
                Engine.Service.ActionManager.SetPrompts(dgCallback, reportOperationInfo, reportOperationInfo.Report, dsUrl, reportOperationInfo.Report.Prompts);
            }
            else
            {
                reportOperationInfo.checkPromptURL = true;
                Engine.Service.ActionManager.GetReportData(GetReportData_Callback, reportOperationInfo, reportOperationInfo.Report, reportOperationInfo.Report, true);
            }
        }

        /// <summary>
        /// Applys answer to CustomProperty / Location
        /// Returns a boolean indicating if FSR prompdisplay will be forced.
        /// </summary>
        private Boolean ReportPromptsSetup(Report report)
        {
            // Resolves stored answers from the document, then applies the update method.
            // DoNotUpdate turns forcing off and returns false even when a prompt always prompts.
            // PromptPage forces the page. UseEqualsDisplay copies the used values to the display
            // values when answers changed and nothing always prompts. Otherwise it returns whether
            // any prompt always prompts.
            ResolvePromptAnswers(report.Prompts);
            // Checked after the answers are resolved, so it compares the new answers with the
            // stored originals.
            bool valueChanged = report.Prompts.CheckUseValueChanged();
            bool hasAlwaysPrompt = report.Prompts.HasAlwaysPrompt();
            if (report.Prompts.UpdateMethod.Equals(PromptUpdateMethod.DoNotUpdate))
            {
                report.Prompts.ForcePrompt = false;
                return false;
            }
            else if (report.Prompts.UpdateMethod.Equals(PromptUpdateMethod.PromptPage))
            {
                report.Prompts.ForcePrompt = true;
            }
            else if (report.Prompts.UpdateMethod.Equals(PromptUpdateMethod.UseEqualsDisplay))
            {
                if (valueChanged && !hasAlwaysPrompt)
                {
                    report.Prompts.SetDisplayToUse();
                }
            }
            return hasAlwaysPrompt;
        }

        private ReportOperationInfo GetOperationInfo()
        {
            // Both flags start true, so a single-report operation is its own first and last part.
            // GetChildReportData clears them for middle children.
            ReportOperationInfo reportOperationInfo = new ReportOperationInfo();
            reportOperationInfo.First = true;
            reportOperationInfo.Last = true;
            return reportOperationInfo;
        }

        public ArrayList GetNameRangeList()
        {
            // Returns the list from the most recent import, or null if no import has filled it
            // yet.
            return m_nameRangeList;
        }

    }
}
