using System;
using System.Reflection;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Utility;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;

using GalnoVex.Communications.CCSv1;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// Turns report requests into calls on the CCS web service and maps its result codes onto
    /// CCSResult, so callers only read ResultCode and ResultObject.
    /// </summary>
    public class CCSService : Prirevia.DALBENOR.Engine.DataSource.IDataSource
    {
        protected CCS m_CCS;
        protected Prirevia.Office.Framework.DataSource.IDataSource m_Datasource;
        protected bool m_Online;
        protected string m_datasourceURL = string.Empty;

        public CCSService(string dsURL)
        {
            m_Datasource = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);

            m_datasourceURL = dsURL;

            // The CCS proxy is taken once per instance, so every call on this object goes to the
            // data source named by dsURL.
            m_CCS = WebServiceManager.Instance.GetCCSService(m_Datasource, true);
        }
        /// <summary>
        /// Called by actipn handler GetObjects.  Used to set the report prompts for
        /// a Prirevia Report or PowerPlay Report.
        /// </summary>
        /// <param name="promptArgs"></param>
        /// <returns></returns>
        public IResult SetReportPrompts(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            PromptsCollection prompts = null;
            // Prompt answers come from the action args. The converted answers are sent as they
            // are, and the promptId in the response names the answered prompt set.
            args.GetSendPrompts(ref prompts);

            // Must set prompts
            CCSResult ret = new CCSResult();

            SetPromptsRequest spParms = new SetPromptsRequest();
            spParms.promptValues = ReportParser.ReportPromptAnswers(prompts);
            SetPromptsResponse spResult = m_CCS.setPrompts(spParms);

            switch (spResult.result.resultCode)
            {
                case ResultCodes.ERROR:
                case ResultCodes.FAILED:
                    ret.SetFailure(spResult.result.errorMsg);
                    break;
                // The prompt URL is not made absolute here, because no data source URL is passed.
                case ResultCodes.PROMPT_REQUIRED:
                    // Prompt required
                    ret.SetPrompt(spResult.promptId, spResult.result.promptURL);
                    break;
                case ResultCodes.CREDENTIALS_REQUIRED:
                    // A credential notice goes back only when the server lists missing
                    // credentials. Otherwise the server's error message is treated as a plain
                    // failure.
                    if (spResult.result.missingcredentials != null)
                        ret.SetAuthError(null);
                    else
                        ret.SetFailure(spResult.result.errorMsg);
                    break;
                // On success the result object is the promptId string, not a collection of
                // prompts.
                case ResultCodes.SUCCESS:
                    // View and Prompts were set
                    ret.SetObject(spResult.promptId);
                    break;
            }

            entry.Exit();
            return ret;
        }
        /// <summary>
        /// Called by ParameterControlDialog.  Uses info from the actionargs to issue a getPrompts request to
        /// CCS.  Data is then parsed and returned to the UI for display.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public IResult GetReportPrompts(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            string promptId = string.Empty;
            args.GetRetrievePrompts(ref promptId);

            CCSResult ret = new CCSResult();

            GetPromptsRequest gpParms = new GetPromptsRequest();
            gpParms.promptId = promptId;

            GetPromptsResponse gpResult = m_CCS.getPrompts(gpParms);

            switch (gpResult.result.resultCode)
            {
                case ResultCodes.ERROR:
                case ResultCodes.FAILED:
                    ret.SetFailure(gpResult.result.errorMsg);
                    break;
                // Asking for prompts should never itself need prompts, so this case throws instead
                // of returning a result.
                case ResultCodes.PROMPT_REQUIRED:
                    throw new ApplicationException("PROMPT_REQUIRED while issuing request for prompts");
                case ResultCodes.SUCCESS:
                    PromptsCollection prompts = ReportParser.ParseReportPrompts(gpResult.promptValues);

                    // A null parse result becomes a failure with a resource message, so callers
                    // never get SUCCESS with no prompts.
                    if (prompts == null)
                    {
                        ret.SetFailure(Resource.getMessage("ERR_PROMPT_ANSWERS_EMPTY"));
                    }
                    else
                    {
                        ret.SetObject(prompts);
                    }
                    break;
            }

            entry.Exit();
            return ret;
        }
        /// <summary>
        /// Called by Th action handler's GetObjects method.  Uses the the portal node from the actionargs
        /// to issue a GetContentRequest.  The data is then parsed and returned to the action handler
        /// to use to connect the report to the datasource
        /// 
        /// Note: if the view is for a Prirevia report, call getContent
        /// to generate report with no prompts answers.  If a report view is for
        /// prompts required or is a PowerCube view, call
        /// getPromptsAndContent to retrieve prompt data.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public IResult GetReportMetaData(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // Get objects must fill in PortalNode:
            // PortalProviderId - required for all requests
            // ReportId - required for all requests
            // PromptId - required for prompted reports
            // cbitLocations - required for PowerCubes only
            PortalNode node = null;
            args.GetReportMetaData(ref node);

            // The report is addressed by its RDS search path. For a PowerPlay report the PowerPlay
            // id is used instead, and the server works out the cbit locations.
            string reportId = node.SearchPathForRDS;

            // Just for GetObjects.
            if (node.ObjectClass == eObjectClass.powerplayreport)
            {
                // Send entire report.  Prirevia.Office servers figures out the required cbitlocations.
                reportId = node.CCSPowerPlayID;
            }

            Prirevia.DALBENOR.DataSource.CCSResult ret = null;


            // Figure out if view has prompts or not
            // PromptId must be present.
            bool hasPrompts = node.PromptID != null && node.PromptID != string.Empty;

            // Call CCS
            GetPromptsAndContentRequest gpcNParms;
            GetContentRequest gcParms;

            CCSResult tmpResult = null;

            if (hasPrompts)
            {
                // Request prompts for report.  Also set dataFormat to rdsv3 since we know prompts are only
                // set for version three reports.
                gpcNParms = new GetPromptsAndContentRequest();
                gpcNParms.providerId = node.PortalProviderID;
                gpcNParms.reportId = reportId;
                gpcNParms.dataFormat = ContentDataFormat.RDS_1_0;
                // An empty array, not null, is sent here. The getContent branch below sends null.
                gpcNParms.cbitLocations = new CbitLocation[0];
                gpcNParms.promptId = node.PromptID;

                tmpResult = CallGetPromptsAndContent(gpcNParms);

            }
            else
            {
                // Request report w/o prompts.  Since we don't know yet
                // what version of report is being requested we can't be
                // sure whether we're dealing with a rdsv3 or rdsv4 version
                // of the report.  Choose userXmlv3 as it is compatible with either type
                // of report.  If choose to retreive occurrences or sibligns
                // Convert will determine to on the fly and oveerride these
                // settings.
                gcParms = new GetContentRequest();
                gcParms.providerId = node.PortalProviderID;
                gcParms.reportId = reportId;
                gcParms.dataFormat = ContentDataFormat.RDS_1_0;
                gcParms.cbitLocations = null;

                tmpResult = CallGetContent(gcParms);
            }

            // Process result back from CCS
            Report report = null;

            // Only SUCCESS is parsed. PROMPT, failure and credential results go back unchanged so
            // the caller can react.
            if (tmpResult.ResultCode == ResultCodeEnum.SUCCESS)
            {
                // First parse out metadata
                if (hasPrompts)
                {

                    PromptsAndContentData baseReportData = tmpResult.ResultObject as PromptsAndContentData;

                    report = ReportParser.ParseReportMetaData(baseReportData, node.PortalProviderID, node.PortalProvider, reportId, node.DefaultName, m_datasourceURL);

                    // Parse prompts and then wrpa and return
                    // the object to the get objects request
                    report.Prompts = ReportParser.ParseReportPrompts(baseReportData.promptValues);
                    ret = new CCSResult(
                        ResultCodeEnum.SUCCESS,
                        report
                    );
                }
                else
                {
                    // User request for report with no prompts. The data to parse out parameter values
                    // At this time theres no difference in how we parse out rdsv3 (userXmlsv3)
                    // or rdsv4 (userXmlv4).  So call the same parse routine and drop the attribute.
                    // If in the future this changes then you will need to pass the dataformat
                    // type in so the method knows how to parse out right style.
                    report = ReportParser.ParseReportMetaData(tmpResult.ResultObject as ContentData, node.PortalProviderID, node.PortalProvider, reportId, node.DefaultName, m_datasourceURL);
                    ret = new CCSResult(
                            ResultCodeEnum.SUCCESS,
                            report
                        );
                }

                // PPSearchPath always keeps the node's RDS search path, even when the request used
                // the PowerPlay id.
                report.PPSearchPath = node.SearchPathForRDS;
            }
            else
            {
                ret = tmpResult;
            }

            entry.Exit();

            return ret;
        }
        /// <summary>
        /// Gets report prompt info and data for prompted report.  Multiple views
        /// for a single prompted report are parsed out and sent back to the
        /// connection method via the CCSResult.
        /// </summary>
        /// <param name="args">Contains portal provider and report id needed for call</param>
        /// <returns>CCSResult object with ReportData connection details</returns>
        public IResult GetReportPromptsAndData(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // Get objects must simply fill in PortalProviderId and ReportId.  Since
            // multiple views for a single report are stored in a report they all share
            // the same ppid and reportid.
            IDataRequest dataRequest = null;
            Report report = null;
            args.GetReportData(ref dataRequest, ref report);

            CCSResult ret = null;

            // Call CCS
            GetPromptsAndContentRequest gpcParms = new GetPromptsAndContentRequest();
            gpcParms.providerId = dataRequest.PortalProviderID;
            gpcParms.reportId = report.SearchPath;
            // Excel and PowerPoint ask for UserXml 4.0. Every other host asks for 3.0. The same
            // switch appears in each data method.
            switch (Engine.Service.OfficeManager.ApplicationType)
            {
                case OfficeAppType.Excel:
                case OfficeAppType.PowerPoint:
                    gpcParms.dataFormat = ContentDataFormat.UserXml_4_0;
                    break;
                default:
                    gpcParms.dataFormat = ContentDataFormat.UserXml_3_0;
                    break;
            }

            // report.Prompts must not be null here. This call relies on a prompted report whose
            // PromptID was set earlier.
            gpcParms.promptId = report.Prompts.PromptID;

            // Set data for all reports and their occurrences
            string[] reportObjectIds = report.getRenderableObjectIds();
            // One cbitId filter for each renderable object, so data for every view of the report
            // comes back in one call. An empty id list sends an empty array.
            gpcParms.cbitLocations = new CbitLocation[reportObjectIds.Length];
            CbitLocation gpcTmp = null;
            for (int i = 0; i < reportObjectIds.Length; i++)
            {
                gpcTmp = new CbitLocation();
                gpcTmp.filterFormat = FilterFormatType.cbitId;
                gpcTmp.filterValue = reportObjectIds[i];
                gpcParms.cbitLocations[i] = gpcTmp;
            }

            CCSResult result = CallGetPromptsAndContent(gpcParms);

            if (result.ResultCode == ResultCodeEnum.SUCCESS)
            {
                PromptsAndContentData br = result.ResultObject as PromptsAndContentData;
                report = ReportParser.ParseReportData(br, dataRequest, report);
                // Prompts are merged with the values the server returns, so answers made on the
                // server carry into the report.
                report.Prompts = ReportParser.UpdateReportPrompts(report.Prompts, br.promptValues);
                ret = new CCSResult(ResultCodeEnum.SUCCESS, report);
            }
            else
            {
                ret = result;
            }

            entry.Exit();

            return ret;
        }

        /// <summary>
        /// Like GetReportPromptsAndData, but for one report element. Only that element's object id
        /// is sent as a filter.
        /// </summary>
        public IResult GetReportElementPromptsAndData(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // Get objects must simply fill in PortalProviderId and ReportId.  Since
            // multiple views for a single report are stored in a report they all share
            // the same ppid and reportid.
            IDataRequest dataRequest = null;
            BaseReportElement elem = null;
            args.GetReportDataElement(ref dataRequest, ref elem);

            CCSResult ret = null;

            // Call CCS
            GetPromptsAndContentRequest gpcParms = new GetPromptsAndContentRequest();
            gpcParms.providerId = dataRequest.PortalProviderID;
            gpcParms.reportId = elem.SearchPath;
            switch (Engine.Service.OfficeManager.ApplicationType)
            {
                case OfficeAppType.Excel:
                case OfficeAppType.PowerPoint:
                    gpcParms.dataFormat = ContentDataFormat.UserXml_4_0;
                    break;
                default:
                    gpcParms.dataFormat = ContentDataFormat.UserXml_3_0;
                    break;
            }

            // elem.Prompts must not be null, because its PromptID is read without a check.
            gpcParms.promptId = elem.Prompts.PromptID;

            // Set data for all reports and their occurrences
            gpcParms.cbitLocations = new CbitLocation[1];
            CbitLocation gpcTmp = null;
            gpcTmp = new CbitLocation();
            gpcTmp.filterFormat = FilterFormatType.cbitId;
            gpcTmp.filterValue = elem.ObjectId;
            gpcParms.cbitLocations[0] = gpcTmp;

            CCSResult result = CallGetPromptsAndContent(gpcParms);

            if (result.ResultCode == ResultCodeEnum.SUCCESS)
            {
                PromptsAndContentData br = result.ResultObject as PromptsAndContentData;
                elem = ReportParser.ParseReportData(br, dataRequest, elem);
                elem.Prompts = ReportParser.UpdateReportPrompts(elem.Prompts, br.promptValues);
                ret = new CCSResult(ResultCodeEnum.SUCCESS, elem);
            }
            else
            {
                ret = result;
            }

            entry.Exit();

            return ret;
        }

        /// <summary>
        /// Gets report data only.  Called when user is changing views within an existing
        /// report and already has a "visual" of the data in the Excel spreadsheet.
        /// Returns result with a Report object containing what the old and
        /// new view configurations.
        /// </summary>
        /// <param name="args">Contains PPID and search path for report</param>
        /// <returns>Result with Report object showing old and new view</returns>
        public IResult GetReportData(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            IDataRequest dataRequest = null;
            Report report = null;
            args.GetReportData(ref dataRequest, ref report);

            CCSResult ret = null;

            // Call CCS
            GetContentRequest gcParms = new GetContentRequest();
            gcParms.providerId = dataRequest.PortalProviderID;
            gcParms.reportId = dataRequest.SearchPath;
            switch (Engine.Service.OfficeManager.ApplicationType)
            {
                case OfficeAppType.Excel:
                case OfficeAppType.PowerPoint:
                    gcParms.dataFormat = ContentDataFormat.UserXml_4_0;
                    break;
                default:
                    gcParms.dataFormat = ContentDataFormat.UserXml_3_0;
                    break;
            }
            // for both CIN and Scorecard report we now use CBIT_ID parameter
            // In the case of V3 report user base on existing logic.
            // In the case of V11 report user base on existing logic
            // so it should work fine in this areas as well.
            gcParms.cbitLocations = null;
            {
                string[] reportObjectIds = report.getRenderableObjectIds();
                gcParms.cbitLocations = new CbitLocation[reportObjectIds.Length];
                CbitLocation gcTmp = null;
                for (int i = 0; i < reportObjectIds.Length; i++)
                {
                    gcTmp = new CbitLocation();
                    gcTmp.filterFormat = FilterFormatType.cbitId;
                    gcTmp.filterValue = reportObjectIds[i];
                    gcParms.cbitLocations[i] = gcTmp;
                }
            }

            // Prompt answers are sent only when there is at least one prompt. A null or empty
            // collection leaves parameters unset.
            if (report.Prompts != null && report.Prompts.Count > 0)
            {
                gcParms.parameters = ReportParser.ReportPromptAnswers(report.Prompts);
            }

            CCSResult result = CallGetContent(gcParms);

            if (result.ResultCode == ResultCodeEnum.SUCCESS)
            {
                report = ReportParser.ParseReportData(result.ResultObject as ContentData, dataRequest, report);

                ret = new CCSResult(
                    ResultCodeEnum.SUCCESS,
                    report
                );
            }
            else
            {
                ret = result;
            }

            entry.Exit();

            return ret;
        }

        public IResult GetReportElementData(ActionArgs args)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            IDataRequest dataRequest = null;
            BaseReportElement elem = null;
            args.GetReportDataElement(ref dataRequest, ref elem);

            CCSResult ret = null;

            // Call CCS
            GetContentRequest gcParms = new GetContentRequest();
            gcParms.providerId = dataRequest.PortalProviderID;
            gcParms.reportId = dataRequest.SearchPath;
            switch (Engine.Service.OfficeManager.ApplicationType)
            {
                case OfficeAppType.Excel:
                case OfficeAppType.PowerPoint:
                    gcParms.dataFormat = ContentDataFormat.UserXml_4_0;
                    break;
                default:
                    gcParms.dataFormat = ContentDataFormat.UserXml_3_0;
                    break;
            }

            // Only the element path sets a row limit, taken from the element.
            gcParms.rowLimit = elem.LimitRows;


            CbitLocation gcTmp = null;
            gcTmp = new CbitLocation();
            gcTmp.filterFormat = FilterFormatType.cbitId;
            gcTmp.filterValue = elem.ObjectId;
            if (elem.Prompts != null && elem.Prompts.Count > 0)
            {
                gcParms.parameters = ReportParser.ReportPromptAnswers(elem.Prompts);
            }

            gcParms.cbitLocations = new CbitLocation[] { gcTmp };

            CCSResult result = CallGetContent(gcParms);

            if (result.ResultCode == ResultCodeEnum.SUCCESS)
            {
                elem = ReportParser.ParseReportData(result.ResultObject as ContentData, dataRequest, elem);

                ret = new CCSResult(
                    ResultCodeEnum.SUCCESS,
                    elem
                );
            }
            else
            {
                ret = result;
            }

            entry.Exit();

            return ret;
        }
        #region Utility Methods
        /// <summary>
        /// Sends getPromptsAndContent and keeps polling getOutput while the server says the job is
        /// still running and has not failed. The final response is then turned into a CCSResult.
        /// </summary>
        private CCSResult CallGetPromptsAndContent(GetPromptsAndContentRequest gcParms)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            Prirevia.Office.Framework.Log.LogParam("gcParms.providerId", gcParms.providerId);
            Prirevia.Office.Framework.Log.LogParam("gcParms.reportId", gcParms.reportId);
            Prirevia.Office.Framework.Log.LogParam("gcParms.dataFormat", gcParms.dataFormat);
            // Each filter is logged before the call, so the exact request can be traced when the
            // server rejects it.
            if (gcParms.cbitLocations != null)
            {
                for (int i = 0; i < gcParms.cbitLocations.Length; i++)
                {
                    Prirevia.Office.Framework.Log.LogParam("gcParms.cbitLocations[" + i + "].filterFormat",
                        gcParms.cbitLocations[i].filterFormat
                    );
                    Prirevia.Office.Framework.Log.LogParam("gcParms.cbitLocations[" + i + "].filterValue",
                        gcParms.cbitLocations[i].filterValue
                    );
                }
            }

            CCSResult ret = new CCSResult();
            GetOutputResponse gRsp = m_CCS.getPromptsAndContent(gcParms);
            PromptsAndContentData output = null;
            // No delay and no retry cap. The loop ends only when the job leaves asynch status or
            // the result code is no longer SUCCESS.
            while (
                    gRsp.asyncStatus == AsynchStatusEnum.asynch
                        &&
                    gRsp.result.resultCode == ResultCodes.SUCCESS
                  )
            {
                gRsp = m_CCS.getOutput(gcParms);
            }

            // A null output means the response was not PromptsAndContentData. The PROMPT_REQUIRED
            // case below relies on it being present.
            output = gRsp.output as PromptsAndContentData;

            switch (gRsp.result.resultCode)
            {
                // fatal computer error
                case ResultCodes.ERROR:
                // user action required to address
                // error occured
                case ResultCodes.FAILED:
                    ret.SetFailure(gRsp.result.errorMsg);
                    break;
                case ResultCodes.PROMPT_REQUIRED:
                    // The prompt URL is not made absolute here, because no data source URL is
                    // passed.
                    ret.SetPrompt(output.conversation, gRsp.result.promptURL);
                    break;
                case ResultCodes.SUCCESS:
                    // View and Prompts were set
                    ret.SetObject(output);
                    break;

            }

            entry.Exit();
            return ret;
        }
        /// <summary>
        /// Same polling and result mapping as CallGetPromptsAndContent, for getContent. Output is
        /// read as ContentData.
        /// </summary>
        private CCSResult CallGetContent(GetContentRequest gcParms)
        {
            ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, MethodBase.GetCurrentMethod());

            Prirevia.Office.Framework.Log.LogParam("gcParms.providerId", gcParms.providerId);
            Prirevia.Office.Framework.Log.LogParam("gcParms.reportId", gcParms.reportId);
            Prirevia.Office.Framework.Log.LogParam("gcParms.dataFormat", gcParms.dataFormat);
            if (gcParms.cbitLocations != null)
            {
                for (int i = 0; i < gcParms.cbitLocations.Length; i++)
                {
                    Prirevia.Office.Framework.Log.LogParam("gcParms.cbitLocations[" + i + "].filterFormat",
                        gcParms.cbitLocations[i].filterFormat
                    );
                    Prirevia.Office.Framework.Log.LogParam("gcParms.cbitLocations[" + i + "].filterValue",
                        gcParms.cbitLocations[i].filterValue
                    );
                }
            }

            CCSResult ret = new CCSResult();
            GetOutputResponse gRsp = m_CCS.getContent(gcParms);
            ContentData output = null;
            // The polling re-sends the same request object to getOutput, with no delay and no
            // retry cap.
            while (
                    gRsp.asyncStatus == AsynchStatusEnum.asynch
                        &&
                    gRsp.result.resultCode == ResultCodes.SUCCESS
                  )
            {
                gRsp = m_CCS.getOutput(gcParms);
            }

            output = gRsp.output as ContentData;

            switch (gRsp.result.resultCode)
            {
                // fatal computer error
                case ResultCodes.ERROR:
                // user action required to address
                // error occured
                case ResultCodes.FAILED:
                    ret.SetFailure(gRsp.result.errorMsg);
                    break;
                case ResultCodes.PROMPT_REQUIRED:
                    ret.SetPrompt(output.conversation, gRsp.result.promptURL);
                    break;
                case ResultCodes.SUCCESS:
                    // View and Prompts were set
                    ret.SetObject(output);
                    break;

            }

            entry.Exit();
            return ret;
        }
        #endregion
    }
}
