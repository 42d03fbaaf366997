/*
 * Implements the engine's data-source interface by sending report requests to an RDS web service
 * and turning its responses into CCSResult objects. Each data call builds a request from the
 * ActionArgs, borrows a service object through GetRDSObj, calls the provider, and hands the object
 * back through ReleaseRDSObj in a finally block, so m_rdsObj and m_RDS are only meaningful between
 * those two calls. Long-running requests are polled with getOutput on an AsyncRequest that wraps
 * the original request, until the status is completed or the code stops being ok. A
 * CancelException from CUILoadingForm.CheckCanceled ends polling and, if a first response arrived,
 * releases the server session. parseRDSResponse maps each status onto the result, and
 * GetReportMetaData expands dashboard widgets into the elements of the reports they embed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using static Prirevia.Office.Framework.Service;
using Prirevia.Office.Framework.DataSource;

using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.DataSource;

using Prirevia.DALBENOR.Engine.ReportData;

using Prirevia.DALBENOR.CommonUI;

using GalnoVex.Communications.rdsv821;

using Prirevia.DALBENOR.Utility.Logging;

namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// Calls on one instance share m_rdsObj and m_RDS, and every acquire overwrites them, so a
    /// method that calls another acquiring method must release its own object first, as
    /// GetReportMetaData does before expanding widgets.
    /// </summary>
    public class RDSService : Engine.DataSource.IDataSource
    {
        /// <summary>
        /// Provider over the current m_rdsObj, set by GetRDSObj; every service call goes through it
        /// between an acquire and a release.
        /// </summary>
        protected IRDSProvider m_RDS;
        /// <summary>
        /// Framework data source resolved from the URL in the constructor; service objects are
        /// acquired and released under this key.
        /// </summary>
        protected Office.Framework.DataSource.IDataSource m_Datasource;
        protected bool m_Online;
        /// <summary>
        /// Passed to SetPrompt with the service's prompt URL when a response says needsPrompt.
        /// </summary>
        protected string m_datasourceURL = string.Empty;
        /// <summary>
        /// Borrowed service object, null outside an acquire/release pair; ReleaseRDSObj relies on
        /// the null to skip a second release.
        /// </summary>
        protected GalnoVex.Communications.rdsv821.RDS m_rdsObj;

        /// <summary>
        /// Resolves the data source once, so every later acquire in this instance uses the same
        /// m_Datasource.
        /// </summary>
        public RDSService(string dsURL)
        {
            m_Datasource = GetDataSource(dsURL);
            m_datasourceURL = dsURL;
            m_rdsObj = null;
        }

        /// <summary>
        /// Returns the held object to the manager and clears the field; with nothing held it does
        /// nothing, so finally blocks can call it even after an earlier explicit release.
        /// </summary>
        private void ReleaseRDSObj()
        {
            if (m_rdsObj != null)
            {
                WebServiceManager.Instance.ReleaseServiceObject(m_Datasource, m_rdsObj);
                m_rdsObj = null;
            }
        }

        /// <summary>
        /// Retries the acquire with no delay until the manager hands out an RDS object, checking
        /// for cancellation between tries, then wraps the object in a provider.
        /// </summary>
        private void GetRDSObj()
        {
            m_rdsObj = WebServiceManager.Instance.AcquireServiceObject(m_Datasource, ServiceType.SERVICE_RDSV8) as GalnoVex.Communications.rdsv821.RDS;
            while (m_rdsObj == null)
            {
                // A cancellation raised here is the way out of the loop when no object becomes
                // available.
                CUILoadingForm.CheckCanceled();
                m_rdsObj = WebServiceManager.Instance.AcquireServiceObject(m_Datasource, ServiceType.SERVICE_RDSV8) as GalnoVex.Communications.rdsv821.RDS;
            }
            // Rebuilt on every acquire so m_RDS always wraps the object currently held.
            m_RDS = GetProvider(m_rdsObj);
        }

        /// <summary>
        /// Virtual so a subclass can supply a different IRDSProvider over the same service object.
        /// </summary>
        protected virtual IRDSProvider GetProvider(GalnoVex.Communications.rdsv821.RDS rds)
        {
            return new RDSProvider(rds);
        }

        /// <summary>
        /// Sets no data source: m_Datasource stays null and m_datasourceURL stays empty.
        /// </summary>
        public RDSService()
        {
        }

        /// <summary>
        /// Passes null as the first argument and returns whatever the comm manager maps the URL to;
        /// used by the constructor and again per element request for version checks.
        /// </summary>
        private Office.Framework.DataSource.IDataSource GetDataSource(string url)
        {
            return Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, url);
        }

        #region Implement IDataSource

        /// <summary>
        /// Fetches the prompt definitions stored under the prompt id taken from args and, when the
        /// status is ok, sets a parsed PromptsCollection as the result object. There is no polling
        /// here. A needsCredentials status throws MissingCredentialsException out of
        /// parseRDSResponse, after the finally has released the object.
        /// </summary>
        public IResult GetReportPrompts(ActionArgs args)
        {
            ILogEntry le = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());

            string promptId = string.Empty;
            args.GetRetrievePrompts(ref promptId);

            CCSResult result = new CCSResult();

            // Acquired before the try, so a cancel while waiting propagates to the caller with
            // nothing held and no release needed.
            GetRDSObj();

            try
            {
                GetPromptsRequest req = new GetPromptsRequest();
                req.promptId = promptId;
                GetPromptsResponse resp = m_RDS.getPrompts(req);

                if (parseRDSResponse(ref result, resp.responseStatus))
                {
                    PromptsCollection prompts = RDSParser.ParseReportPrompts(resp.promptValues);
                    result.SetObject(prompts);
                }
            }
            finally
            {
                ReleaseRDSObj();
            }

            // Not reached when an exception propagates, so the log entry is closed only on a
            // normal return.
            le.Exit();

            return result;
        }
        /// <summary>
        /// Sends prompt values and maps the status itself rather than through parseRDSResponse. On
        /// ok the result object is the promptId returned by the service. needsCredentials becomes
        /// an auth error instead of an exception. needsPrompt keeps the returned promptId, where
        /// parseRDSResponse would pass an empty one.
        /// </summary>
        public IResult SetReportPrompts(ActionArgs args)
        {
            ILogEntry le = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            CCSResult result = new CCSResult();

            PromptsCollection prompts = null;
            args.GetSendPrompts(ref prompts);

            SetPromptsRequest req = new SetPromptsRequest();
            // Converted before a service object is acquired, so a failure here leaves nothing to
            // release.
            req.promptValues = RDSParser.ExtractPValues(prompts);

            GetRDSObj();

            try
            {
                SetPromptsResponse resp = m_RDS.setPrompts(req);

                // Codes not listed leave the result as it was constructed.
                switch (resp.responseStatus.responseCode)
                {
                    case GalnoVex.Communications.rdsv821.ResponseCodeEnum.ok:
                        result.SetObject(resp.promptId);
                        break;
                    case GalnoVex.Communications.rdsv821.ResponseCodeEnum.needsCredentials:
                        result.SetAuthError(null);
                        break;
                    case GalnoVex.Communications.rdsv821.ResponseCodeEnum.failure:
                    case GalnoVex.Communications.rdsv821.ResponseCodeEnum.invalidPrompt:
                        result.SetFailure(resp.responseStatus.responseMessage);
                        break;
                    case GalnoVex.Communications.rdsv821.ResponseCodeEnum.needsPrompt:
                        result.SetPrompt(resp.promptId, resp.responseStatus.promptURL, m_datasourceURL);
                        break;
                }
            }
            finally
            {
                ReleaseRDSObj();
            }

            le.Exit();

            return result;
        }
        /// <summary>
        /// Requests prompts and content for all renderable objects of the report in one call, polls
        /// until complete, and returns the report updated by ParseReportData. Any exception other
        /// than CancelException, including MissingCredentialsException from parseRDSResponse, is
        /// logged and turned into a failure result carrying the exception message; GetReportData,
        /// by contrast, lets it propagate. After a cancel the result is returned without an object.
        /// </summary>
        public IResult GetReportPromptsAndData(ActionArgs args)
        {
            ILogEntry le = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());
            CCSResult result = new CCSResult();

            IDataRequest request = null;
            Report report = null;
            args.GetReportData(ref request, ref report);

            try
            {
                GetPromptsAndContentRequest req = new GetPromptsAndContentRequest();

                // The limit is sent only when GetMaxRows is positive and the report's data source
                // reports version 8.5 or later. For example, List limits 50 and 200 give rowLimit
                // 200, while limits 50 and 0 give no limit at all.
                int maxRows = GetMaxRows(report);
                if ((maxRows > 0) && (report.getDataSource().IsVersionGreaterEqual("8.5")))
                {
                    req.rowLimitSpecified = true;
                    req.rowLimit = maxRows;
                }

                req.searchPath = report.SearchPath;
                req.promptId = report.Prompts.PromptID;

                // One byID filter per renderable object id restricts the output to those objects;
                // an empty id list gives an empty filter array.
                string[] ids = report.getRenderableObjectIds();
                req.filters = new Filter[ids.Length];

                for (int i = 0; i < ids.Length; i++)
                {
                    Filter filter = new Filter();
                    filter.filterType = FilterTypeEnum.byID;
                    filter.filterValue = ids[i];

                    req.filters[i] = filter;
                }

                // Each optional value field is serialized only when its matching Specified flag is
                // true, so every flag is set alongside its value.
                req.excludePageSpecified = true;
                req.excludePage = true; //We do not yet support Paging.

                req.generateRelativeUrlSpecified = true;
                req.generateRelativeUrl = true; //Ensure any urls are relative / fake urls


                // The same request is wrapped once and reused both for polling with getOutput and
                // for releaseSession on cancel.
                AsyncRequest asyncRequest = new AsyncRequest();
                asyncRequest.Item = req;
                GetOutputResponse outputResponse = null;

                // Acquired inside the outer try but before the inner one, so a cancel while
                // waiting is caught by the outer handler and becomes a failure result.
                GetRDSObj();

                try
                {
                    CUILoadingForm.CheckCanceled();
                    outputResponse = m_RDS.getPromptsAndContent(req);

                    if (parseRDSResponse(ref result, outputResponse.responseStatus))
                    {
                        // The loop keeps calling getOutput with the same request while the output
                        // is not yet complete and the code is ok. It stops once the status is
                        // completed or on any other response code, and the status is checked again
                        // after the loop.
                        while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                        {
                            CUILoadingForm.CheckCanceled();
                            outputResponse = m_RDS.getOutput(asyncRequest);
                        }

                        if (parseRDSResponse(ref result, outputResponse.responseStatus))
                        {
                            report = RDSParser.ParseReportData(outputResponse.output.Item as PromptAndContentOutput, report);
                            result = new CCSResult();
                            result.SetObject(report);
                        }
                    }
                }
                catch (CancelException)
                {
                    // releaseSession is sent only when a first response was received; a cancel
                    // before the first call leaves outputResponse null.
                    if (outputResponse != null)
                    {
                        m_RDS.releaseSession(asyncRequest);
                    }
                }
                finally
                {
                    // Runs after the catch, so the object is returned on success, on a non-ok
                    // status, on cancel and on any other exception.
                    ReleaseRDSObj();
                }
            }
            catch (Exception e)
            {
                Log.LogException(e);

                result = new CCSResult();
                result.SetFailure(e.Message);
            }

            le.Exit();

            return result;
        }

        /// <summary>
        /// Same flow as GetReportPromptsAndData, but for a single element. The element's ID is the
        /// only filter, and the row limit comes straight from the element's LimitRows. The version
        /// check uses the data source looked up from request.DataSourceURL, not the report's. No
        /// log entry is opened here.
        /// </summary>
        public IResult GetReportElementPromptsAndData(ActionArgs args)
        {
            IDataRequest request = null;
            BaseReportElement reportElement = null;
            args.GetReportDataElement(ref request, ref reportElement);

            CCSResult result = new CCSResult();

            try
            {
                GetPromptsAndContentRequest req = new GetPromptsAndContentRequest();

                // Used only for the version check; service objects are still acquired through
                // m_Datasource.
                Office.Framework.DataSource.IDataSource dataSource = GetDataSource(request.DataSourceURL);


                int maxRows = reportElement.LimitRows;
                if ((maxRows > 0) && (dataSource.IsVersionGreaterEqual("8.5")))
                {
                    req.rowLimitSpecified = true;
                    req.rowLimit = maxRows;
                }

                req.searchPath = reportElement.SearchPath;
                req.promptId = reportElement.PromptID;
                string[] ids = new string[] { reportElement.ID };

                req.filters = new Filter[ids.Length];

                for (int i = 0; i < ids.Length; i++)
                {
                    Filter filter = new Filter();
                    filter.filterType = FilterTypeEnum.byID;
                    filter.filterValue = ids[i];

                    req.filters[i] = filter;
                }

                req.excludePageSpecified = true;
                req.excludePage = true; //We do not yet support Paging.

                req.generateRelativeUrlSpecified = true;
                req.generateRelativeUrl = true; //Ensure any urls are relative / fake urls

                AsyncRequest asyncRequest = new AsyncRequest();
                asyncRequest.Item = req;
                GetOutputResponse outputResponse = null;

                GetRDSObj();

                try
                {
                    CUILoadingForm.CheckCanceled();
                    outputResponse = m_RDS.getPromptsAndContent(req);

                    if (parseRDSResponse(ref result, outputResponse.responseStatus))
                    {

                        while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                        {
                            CUILoadingForm.CheckCanceled();
                            outputResponse = m_RDS.getOutput(asyncRequest);
                        }

                        if (parseRDSResponse(ref result, outputResponse.responseStatus))
                        {
                            reportElement = RDSParser.ParseReportElementData(outputResponse.output.Item as PromptAndContentOutput, reportElement);
                            // The element returned by the parser is set on the same result that
                            // parseRDSResponse checked.
                            result.SetObject(reportElement);
                        }
                    }
                }
                catch (CancelException)
                {
                    if (outputResponse != null)
                    {
                        m_RDS.releaseSession(asyncRequest);
                    }
                }
                finally
                {
                    ReleaseRDSObj();
                }

            }
            catch (Exception e)
            {
                Log.LogException(e);

                result = new CCSResult();
                result.SetFailure(e.Message);
            }

            return result;
        }

        /// <summary>
        /// Fetches report info for the node's RDS search path and parses it into a Report. It then
        /// walks every page's bodies and replaces each Widget with the elements of the report that
        /// widget embeds. A needsCredentials status propagates as MissingCredentialsException. A
        /// cancel during a widget expansion is caught inside GetWidgetMetadata, so that widget adds
        /// no elements and the report is still returned.
        /// </summary>
        public IResult GetReportMetaData(ActionArgs args)
        {
            ILogEntry le = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());

            PortalNode request = null;
            args.GetReportMetaData(ref request);

            CCSResult result = new CCSResult();

            GetReportInfoRequest req = new GetReportInfoRequest();
            req.searchPath = request.SearchPathForRDS;
            req.generateRelativeUrlSpecified = true;
            req.generateRelativeUrl = true; //Ensure any urls are relative / fake urls
            
            GetOutputResponse outputResponse = null;

            AsyncRequest asyncRequest = new AsyncRequest();
            asyncRequest.Item = req;

            GetRDSObj();

            try
            {
                CUILoadingForm.CheckCanceled();
                outputResponse = m_RDS.getReportInfo(req);

                // Polling starts without checking the first status; the loop stops on any non-ok
                // code, and the status is checked once after it.
                while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                {
                    CUILoadingForm.CheckCanceled();
                    outputResponse = m_RDS.getOutput(asyncRequest);
                }

                // Released before widget expansion because GetWidgetMetadata acquires its own
                // object into the same fields.
                ReleaseRDSObj();

                if (parseRDSResponse(ref result, outputResponse.responseStatus))
                {
                    Report report = RDSParser.ParseReportMetaData(outputResponse.output.Item as ReportInfoOutput, request);
                    result.SetObject(report);

                    // we could have dashboards here - pages of embedded widgets
                    foreach (Page page in report.Pages)
                    {
                        // i advances only past elements that stay. After a widget is replaced,
                        // GetWidgetMetaData returns the index just past the inserted elements, so
                        // those are not rescanned. Example: bodies [A, W, B], with W expanding to
                        // [X, Y]. At i=1, W is removed, X and Y are inserted at 1 and 2, i becomes
                        // 3, and the next check is on B.
                        int i = 0;
                        while (i < page.Bodies.Count)
                        {
                            BaseReportElement element = page.Bodies[i] as BaseReportElement;
                            if (element.Type == ReportElementType.Widget)
                            {
                                // Set as soon as any Widget is found, even one that
                                // IsSupportedElement rejects and that therefore expands to
                                // nothing.
                                report.IsParentReport = true;
                                Widget widget = element as Widget;
                                
                                // remove the widget from the page bodies
                                page.Bodies.RemoveAt(i);

                                // get the metadata for the embedded report and insert the report bodies back into the page bodies
                                CCSResult subresult = new CCSResult(); // not used, needed for errors
                                // The widget is already removed, so an unsupported widget simply
                                // disappears and i stays on the element that followed it.
                                i = GetWidgetMetaData(page.Bodies, i, widget, request, ref subresult, report);
                            }
                            else
                            {
                                i++;
                            }
                        }
                    }
                }
            }
            catch (CancelException)
            {
                if (outputResponse != null)
                {
                    m_RDS.releaseSession(asyncRequest);
                }
            }
            finally
            {
                // On the normal path m_rdsObj is already null and this does nothing; it matters
                // when polling is cancelled or throws before the earlier release.
                ReleaseRDSObj();
            }

            le.Exit();

            return result;
        }

        /// <summary>
        /// Inserts the widget's expanded elements into elems starting at pos and returns the index
        /// just past the last one inserted. For an unsupported widget nothing is fetched and pos
        /// comes back unchanged.
        /// </summary>
        private int GetWidgetMetaData(ArrayList elems, int pos, Widget widget, PortalNode request, ref CCSResult result, Report dashboardReport)
        {
            if (ServiceHelper.IsSupportedElement(widget))
            {
                ArrayList widgetElems = GetWidgetMetadata(widget, request, ref result, dashboardReport);
                foreach (object item in widgetElems)
                {
                    // pos++ keeps the fetched order: the first item goes to pos, the next to
                    // pos+1, and so on.
                    elems.Insert(pos++, item);
                }
            }
            return pos;
        }

        /// <summary>
        /// Fetches report info for the widget's embedded report by store id and links the parsed
        /// report to the dashboard. When IsEmbeddedReport holds, the widget itself is the only
        /// element returned, now carrying the embedded report, search path and GUID. Otherwise
        /// every header, body and footer element of every page is returned, each pointing at the
        /// embedded report. A non-ok status other than needsCredentials, or a cancel, yields an
        /// empty list.
        /// </summary>
        private ArrayList GetWidgetMetadata(Widget widget, PortalNode request, ref CCSResult result, Report dashboardReport)
        {
            GetReportInfoRequest req = new GetReportInfoRequest();
            // Selects the object by store id; for example, StoreID abc gives storeID("abc"). The
            // same path is stored on the embedded report and its elements below.
            req.searchPath = "storeID(\"" + widget.StoreID + "\")";
            Logging.LogMessage("GetWidgetMetadata " + widget.Name + ", storeid=" + widget.StoreID + ", search=" + req.searchPath + 
            ", " + widget.WidgetURI);

            GetOutputResponse outputResponse = null;

            AsyncRequest asyncRequest = new AsyncRequest();
            asyncRequest.Item = req;
            ArrayList elements = new ArrayList();

            req.generateRelativeUrlSpecified = true;
            req.generateRelativeUrl = true; //Ensure any urls are relative / fake urls

            GetRDSObj();
            try
            {
                CUILoadingForm.CheckCanceled();

                outputResponse = m_RDS.getReportInfo(req);
                while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                {
                    CUILoadingForm.CheckCanceled();
                    outputResponse = m_RDS.getOutput(asyncRequest);
                }

                if (parseRDSResponse(ref result, outputResponse.responseStatus))
                {
                    Report embedded = RDSParser.ParseReportMetaData(outputResponse.output.Item as ReportInfoOutput, request);

                    embedded.ParentReport = dashboardReport;
                    embedded.ParentReportGUID = dashboardReport.GUID;
                    
                    // Replaces the parsed store id, search path and name with the widget's, so the
                    // embedded report is addressed through the widget's store id.
                    embedded.StoreID = widget.StoreID;
                    embedded.SearchPath = req.searchPath;
                    embedded.DefaultName = widget.Name;

                    bool hasList = ServiceHelper.IsEmbeddedReport(embedded);

                    embedded.IsEmbeddedReport = hasList;

                    // create a dummy report
                    if (hasList)
                    {
                        // we need this data for when the dummy report gets opened with report actions
                        widget.Report = embedded;
                        widget.SearchPath = embedded.SearchPath;
                        widget.GUID = embedded.GUID;

                        // Each element gets the embedded search path, so later requests built from
                        // an element's SearchPath, as in GetReportElementData, target the embedded
                        // report.
                        foreach (Page embeddedPage in embedded.Pages)
                        {
                            foreach (BaseReportElement elem in embeddedPage.AllElements)
                            {
                                elem.SearchPath = embedded.SearchPath;
                            }
                        }

                        elements.Add(widget);
                    }
                    else
                    {
                        // Elements are appended page by page in header, body, footer order, which
                        // becomes their order in the dashboard page bodies.
                        foreach (Page embeddedPage in embedded.Pages)
                        {
                            foreach (BaseReportElement element in embeddedPage.Headers)
                            {
                                element.Report = embedded;
                                element.SearchPath = embedded.SearchPath;
                                elements.Add(element);
                            }
                            foreach (BaseReportElement element in embeddedPage.Bodies)
                            {
                                element.Report = embedded;
                                element.SearchPath = embedded.SearchPath;
                                elements.Add(element);
                            }
                            foreach (BaseReportElement element in embeddedPage.Footers)
                            {
                                element.Report = embedded;
                                element.SearchPath = embedded.SearchPath;
                                elements.Add(element);
                            }
                        }
                    }
                }
            }
            catch (CancelException)
            {
                if (outputResponse != null)
                {
                    m_RDS.releaseSession(asyncRequest);
                }
            }
            finally
            {
                ReleaseRDSObj();
            }

            return elements;
        }

        /// <summary>
        /// Requests HTML content for the report's renderable objects at request.SearchPath, with
        /// version, burst key, paging and prompt values taken from the report. It polls until
        /// complete and returns the report updated by ParseReportData. MissingCredentialsException
        /// propagates to the caller, and a cancel returns the result without an object.
        /// </summary>
        public IResult GetReportData(ActionArgs args)
        {
            IDataRequest request = null;
            Report report = null;
            bool hasPrompts = false;

            args.GetReportData(ref request, ref report, ref hasPrompts);
            Logging.LogMessage("GetReportData " + report.Name + ", storeid=" + report.StoreID + ", search=" + 
            request.SearchPath);

            // Runs before the filters are built so they use the upgraded ids; UpgradeIDs acquires
            // and releases its own service object before this method acquires one.
            if (report.NeedsUpdate)
            {
                UpgradeIDs(report, request.SearchPath);
            }

            CCSResult result = new CCSResult();

            GetReportContentRequest req = new GetReportContentRequest();

            int maxRows = GetMaxRows(report);
            if ((maxRows > 0) && (report.getDataSource().IsVersionGreaterEqual("8.5")))
            {
                req.rowLimitSpecified = true;
                req.rowLimit = maxRows;
            }

            req.sourceType = SourceTypeEnum.js_SourceType_html;

            req.searchPath = request.SearchPath;

            // Paging is requested only for reports that support soft page breaks; excludePage is
            // still sent as true below.
            if (report.SupportSoftPageBreaks)
            {
                req.pagedSpecified = true;
                req.paged = true;
            }

            req.excludePageSpecified = true;
            req.excludePage = true; //We do not yet support Paging.

            req.generateRelativeUrlSpecified = true;
            req.generateRelativeUrl = true; //Ensure any urls are relative / fake urls

            string[] ids = report.getRenderableObjectIds();
            Filter[] idfilters = new Filter[ids.Length];

            for (int i = 0; i < ids.Length; i++)
            {
                idfilters[i] = new Filter();
                idfilters[i].filterType = FilterTypeEnum.byID;
                idfilters[i].filterValue = ids[i];
            }

            req.filters = idfilters;

            req.version = new versionSelection();

            // Unknown version types fall back to run, the same as Run.
            switch (report.VersionType)
            {
                case ReportVersionType.Run:
                    req.version.versionType = VersionTypeEnum.run;
                    break;
                case ReportVersionType.NamedVersion:
                    req.version.versionType = VersionTypeEnum.version;
                    break;
                case ReportVersionType.Latest:
                    req.version.versionType = VersionTypeEnum.latest;
                    break;
                default:
                    req.version.versionType = VersionTypeEnum.run;
                    break;
            }

            // A version name is sent only for NamedVersion, and only when VersionName is not the
            // empty string.
            if ((report.VersionName != string.Empty) && (report.VersionType == ReportVersionType.NamedVersion))
            {
                req.version.versionName = report.VersionName;
            }

            if (report.BurstKey != string.Empty)
            {
                req.burstInfo = new BurstType();
                req.burstInfo.burstKey = report.BurstKey;
            }

            // Prompt values from the report are attached only when the args report hasPrompts as
            // false.
            if (hasPrompts == false)
            {
                req.promptValues = RDSParser.ReportPromptValues(report);
            }

            AsyncRequest asyncRequest = new AsyncRequest();
            asyncRequest.Item = req;
            GetOutputResponse outputResponse = null;

            GetRDSObj();

            try
            {
                CUILoadingForm.CheckCanceled();
                outputResponse = m_RDS.getReportContent(req);

                // Polling starts only after the first status is ok; a failure or needsPrompt on
                // the first response returns at once with the result set by parseRDSResponse.
                if (parseRDSResponse(ref result, outputResponse.responseStatus))
                {
                    while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                    {
                        CUILoadingForm.CheckCanceled();
                        outputResponse = m_RDS.getOutput(asyncRequest);
                    }

                    if (parseRDSResponse(ref result, outputResponse.responseStatus))
                    {
                        report = RDSParser.ParseReportData(outputResponse.output.Item as ContentOutput, report);
                        result.SetObject(report);
                    }
                }
            }
            catch (CancelException)
            {
                if (outputResponse != null)
                {
                    m_RDS.releaseSession(asyncRequest);
                }
            }
            finally
            {
                ReleaseRDSObj();
            }

            return result;
        }

        /// <summary>
        /// Asks the service to map every element id of the report at the given path to its current
        /// id, then rewrites the elements. Matched elements take the new id as both ID and
        /// ObjectId; all others are cleared, hidden and marked not imported. NeedsUpdate is cleared
        /// only if SetDataSourceVersion succeeds, so otherwise the next GetReportData runs this
        /// again. On a non-ok status other than needsCredentials, the report is left unchanged.
        /// </summary>
        private void UpgradeIDs(Report report, string sPath)
        {
            UpdateIDsRequest req = new UpdateIDsRequest();

            req.searchPath = sPath;
            CCSResult result = new CCSResult();

            List<string> idList = new List<string>();

            foreach (Page aPage in report.Pages)
            {
                foreach (BaseReportElement ele in aPage.AllElements)
                {
                    idList.Add(ele.ID);
                }
            }

            req.id = idList.ToArray();

            GetOutputResponse outputResponse = null;
            AsyncRequest asyncRequest = new AsyncRequest();
            asyncRequest.Item = req;

            GetRDSObj();
            try
            {
                CUILoadingForm.CheckCanceled();
                outputResponse = m_RDS.updateIDs(req);

                while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                {
                    CUILoadingForm.CheckCanceled();
                    outputResponse = m_RDS.getOutput(asyncRequest);
                }

                if (parseRDSResponse(ref result, outputResponse.responseStatus))
                {
                    UpdateIDsOutput updatesList = outputResponse.output.Item as UpdateIDsOutput;
                    // The report's search path is replaced only when the service returns an
                    // updated one.
                    if (updatesList.updatedSearchPath != null)
                    {
                        report.SearchPath = updatesList.updatedSearchPath;
                    }

                    // ParseUpdateIDs turns the output into an old-id to new-id lookup used in the
                    // loop below.
                    Dictionary<string, string> updatedMap = RDSParser.ParseUpdateIDs(updatesList);

                    // Map from unexisting elt ids to corresponding elt ids in the upgraded report
                    foreach (Page aPage in report.Pages)
                    {
                        foreach (BaseReportElement ele in aPage.AllElements)
                        {
                            // The null check comes first because Dictionary.ContainsKey throws on
                            // a null key. Example: with the map {old1→new1}, an element with ID
                            // old1 becomes ID and ObjectId new1, while one with ID old2 is blanked
                            // and hidden.
                            if ((ele.ID != null) && updatedMap.ContainsKey(ele.ID))
                            {
                                // Put the new OID in the ID property
                                ele.ObjectId = updatedMap[ele.ID];
                                ele.ID = updatedMap[ele.ID];
                                // Visibility follows Imported, so a matched element that was not
                                // imported stays hidden.
                                ele.ShowItem = ele.Imported;
                            }
                            else
                            {
                                ele.Imported = false;
                                ele.ShowItem = false;
                                ele.ID = string.Empty;
                                ele.ObjectId = string.Empty;
                            }
                        }
                    }

                    try
                    {
                        report.SetDataSourceVersion();
                    }
                    catch (Exception e)
                    {
                        Log.LogException(e);
                        return; // There's a problem, so exit and don't set the Report so no update happens in the sheet
                    }

                    report.NeedsUpdate = false;
                }
            }
            catch (CancelException)
            {
                if (outputResponse != null)
                {
                    m_RDS.releaseSession(asyncRequest);
                }
            }
            finally
            {
                ReleaseRDSObj();
            }
        }

        /// <summary>
        /// Single-element counterpart of GetReportData. It uses one filter with the element's ID, a
        /// row limit from the element's LimitRows checked against the data source at
        /// request.DataSourceURL, and paging from the element. There is no version, burst or
        /// id-upgrade handling. The search path is the element's own, which for widget elements is
        /// the embedded report's path set in GetWidgetMetadata.
        /// </summary>
        public IResult GetReportElementData(ActionArgs args)
        {
            IDataRequest request = null;
            BaseReportElement reportElement = null;
            args.GetReportDataElement(ref request, ref reportElement);

            CCSResult result = new CCSResult();

            GetReportContentRequest req = new GetReportContentRequest();

            // Looked up from the request URL only for the version check; the service object is
            // still acquired through m_Datasource.
            Office.Framework.DataSource.IDataSource dataSource = GetDataSource(request.DataSourceURL);
            int maxRows = reportElement.LimitRows;
            if ((maxRows > 0) && (dataSource.IsVersionGreaterEqual("8.5")))
            {
                req.rowLimitSpecified = true;
                req.rowLimit = maxRows;
            }

            req.sourceType = SourceTypeEnum.js_SourceType_html;

            if (reportElement.SupportSoftPageBreaks)
            {
                req.pagedSpecified = true;
                req.paged = true;
            }


            req.excludePageSpecified = true;
            req.excludePage = true; //We do not yet support Paging.
    
            req.generateRelativeUrlSpecified = true;
            req.generateRelativeUrl = true; //Ensure any urls are relative / fake urls

            req.searchPath = reportElement.SearchPath;

            // The element's ID is the only filter, so only that object's content is returned.
            string[] ids = new string[] {reportElement.ID};
            Filter[] filters = new Filter[ids.Length];

            for (int i = 0; i < ids.Length; i++)
            {
                filters[i] = new Filter();
                filters[i].filterType = FilterTypeEnum.byID;
                filters[i].filterValue = ids[i];
            }

            req.filters = filters;

            // Prompt values are always taken from the element here, whereas GetReportData skips
            // them when hasPrompts is set.
            req.promptValues = RDSParser.ReportPromptValues(reportElement);

            AsyncRequest asyncRequest = new AsyncRequest();
            asyncRequest.Item = req;
            GetOutputResponse outputResponse = null;

            GetRDSObj();

            try
            {
                CUILoadingForm.CheckCanceled();

                outputResponse = m_RDS.getReportContent(req);

                if (parseRDSResponse(ref result, outputResponse.responseStatus))
                {
                    while (outputResponse.asyncStatus != AsyncStatus.completed && outputResponse.responseStatus.responseCode == ResponseCodeEnum.ok)
                    {
                        CUILoadingForm.CheckCanceled();
                        outputResponse = m_RDS.getOutput(asyncRequest);
                    }

                    if (parseRDSResponse(ref result, outputResponse.responseStatus))
                    {
                        reportElement = RDSParser.ParseReportElementData(outputResponse.output.Item as ContentOutput, reportElement);
                        result.SetObject(reportElement);
                    }
                }
            }
            catch (CancelException)
            {
                if (outputResponse != null)
                {
                    m_RDS.releaseSession(asyncRequest);
                }
            }
            finally
            {
                ReleaseRDSObj();
            }

            return result;
        }

        #endregion

        #region Private

        /// <summary>
        /// Returns the largest LimitRows among the renderable List and Crosstab elements, with 0
        /// meaning no limit, and stops at the first one whose limit is 0. Example: limits 100 and
        /// 500 give 500; limits 100 and 0 give 0. Other element types are ignored, so a report with
        /// neither type gives 0.
        /// </summary>
        private int GetMaxRows(Report report)
        {
            int maxRows = 0;

            string[] ids = report.getRenderableObjectIds();
            for (int i = 0; i < ids.Length; i++)
            {
                BaseReportElement element = report.getReportElementById(ids[i]);

                // As List and Crosstab are the only supported report elements in ForceFlat, they are the only ones that need LimitRows.
                if ((element is List) || (element is Crosstab))
                {
                    if (element.LimitRows == 0)
                    {
                        // If none Limit Rows, then return 0, so no limit at all gets set.
                        return 0;
                    }
                    maxRows = Math.Max(maxRows, element.LimitRows);
                }
            }

            return maxRows;
        }

        #region Not implemented

        public IResult GetDescribeLoginCredentials()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IResult CallDescribePrompts(Report report)
        {
            throw new NotImplementedException("CallDescribePrompts");
        }

        #endregion

        /// <summary>
        /// Returns true only for ok, leaving the result untouched in that case. failure and
        /// invalidPrompt set a failure with the service message. needsPrompt sets a prompt with an
        /// empty prompt id and the data source URL. needsCredentials throws
        /// MissingCredentialsException instead of returning. Any other code returns false with the
        /// result unchanged, so callers return whatever the result already held.
        /// </summary>
        private bool parseRDSResponse(ref CCSResult result, ResponseStatus status)
        {
            bool ok = false;

            switch (status.responseCode)
            {
                case ResponseCodeEnum.needsCredentials:
                    throw new MissingCredentialsException();
                case ResponseCodeEnum.failure:
                case ResponseCodeEnum.invalidPrompt:
                    result.SetFailure(status.responseMessage);
                    break;
                case ResponseCodeEnum.needsPrompt:
                    result.SetPrompt(String.Empty, status.promptURL, m_datasourceURL);
                    break;
                case ResponseCodeEnum.ok:
                    ok = true;
                    break;
            }
            return (ok);
        }

        #endregion
    }
}
