/*
 * Implements the engine's data-source operations against a report data service reached through the
 * datasource URL given to the constructor. Each public operation takes its inputs from ActionArgs,
 * builds a service request, and returns a CCSResult holding a parsed object, a prompt (prompt ID
 * and URL) or a failure message. Every service call is bracketed by GetCMSObj and ReleaseCMSObj,
 * so a service object and its provider are held only for one request. Requests are polled while
 * the session reports working, and a cancel releases the session before rethrowing. Dashboard
 * metadata is expanded by replacing each widget in page bodies with the elements of the widget's
 * own report.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.DALBENOR.WebServices;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using GalnoVex.Communications.rdsv85;

using PromptValue = GalnoVex.Communications.rdsv85.PromptValue;
using IDataSource = Prirevia.DALBENOR.Engine.DataSource.IDataSource;

namespace Prirevia.DALBENOR.DataSource
{
	public class CMSService : IDataSource
	{

    /// <summary>
    /// Provider built by GetCMSObj around the current m_cmsObj. It still refers to that object
    /// after ReleaseCMSObj, so it is only used between the two calls.
    /// </summary>
    protected ICMSProvider m_CMS = null;
    /// <summary>
    /// Framework datasource looked up from the URL. It is the key for acquiring and releasing
    /// service objects.
    /// </summary>
    protected Prirevia.Office.Framework.DataSource.IDataSource m_Datasource = null;
    protected RerportDataServiceWrapper m_cmsObj = null;
    /// <summary>
    /// Passed into every prompt result so the caller knows which datasource raised the prompt.
    /// </summary>
    protected string m_datasourceURL = string.Empty;

   
    public CMSService(string dsURL)
		{
			m_Datasource = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
      m_datasourceURL = dsURL;
      m_cmsObj = null;
    }
    /// <summary>
    /// Returns the service object to WebServiceManager and clears the field. A second call without
    /// a new acquire therefore does nothing.
    /// </summary>
    private void ReleaseCMSObj() {
      if (m_cmsObj != null) {
        WebServiceManager.Instance.ReleaseServiceObject(m_Datasource, m_cmsObj);
        m_cmsObj = null;
       }
    }
    /// <summary>
    /// Acquires a View service object. A null from the manager, or an object that is not a
    /// RerportDataServiceWrapper, makes the as-cast give null. The loop then retries with no limit
    /// or delay, calling CheckCanceled before each retry. A new provider is built for every
    /// acquired object.
    /// </summary>
    private void GetCMSObj() {
      m_cmsObj = WebServiceManager.Instance.AcquireServiceObject(m_Datasource, ServiceType.View) as RerportDataServiceWrapper;
      while (m_cmsObj == null) {
        CUILoadingForm.CheckCanceled();
        m_cmsObj = WebServiceManager.Instance.AcquireServiceObject(m_Datasource, ServiceType.View) as RerportDataServiceWrapper;
      }
      m_CMS = GetProvider(m_cmsObj) ;
    }
    /// <summary>
    /// With this constructor no datasource lookup runs, leaving m_Datasource null and
    /// m_datasourceURL empty.
    /// </summary>
    public CMSService()
    { 
    }


    /// <summary>
    /// Virtual so a subclass can supply a different ICMSProvider around the acquired wrapper. The
    /// default adds response recording through CMSProvider.
    /// </summary>
    protected virtual ICMSProvider GetProvider(RerportDataServiceWrapper cms)
    {
      return new CMSProvider(cms);
    }

    #region CMS API

    /// <summary>
    /// Reads the prompt ID from args, fetches its stored answers and parses them into a
    /// PromptsCollection. Any exception, including one from the service, becomes a failure result
    /// carrying the message.
    /// </summary>
    public IResult GetReportPrompts(ActionArgs args)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      CCSResult r = new CCSResult();
      try
      {
        string pid = string.Empty;

        args.GetRetrievePrompts(ref pid);
        PromptsCollection prompts = CMSParser.ParseReportPrompts(getPromptValues(pid));
        r.SetObject(prompts);
      }
      catch (Exception e)
      {
        Log.LogException(e);
        r.SetFailure(e.Message);
      }
      logEntry.Exit();
      return r;
    }

    /// <summary>
    /// Has no catch, so service errors reach the caller; the finally only ensures the service
    /// object is returned. The promptValues array from the response is what callers hand to
    /// CMSParser.
    /// </summary>
    private PromptValue[] getPromptValues(string promptID)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      GetPromptAnswersRequest req = new GetPromptAnswersRequest();
      req.promptID = promptID;
      GetPromptAnswersResponse rsp = new GetPromptAnswersResponse();
      GetCMSObj();
      try
      {
        rsp = m_CMS.getPrompts(req);
      }
      finally
      {
        ReleaseCMSObj();
      } 

      logEntry.Exit();
      return rsp.promptValues;
    }
    /// <summary>
    /// Sends the collected prompt values for the request's search path. The returned prompt ID and
    /// URL become a prompt result rather than data.
    /// </summary>
    public IResult SetReportPrompts(ActionArgs args)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      CCSResult r = new CCSResult();
      try
      {
        PromptsCollection pv = null;
        IDataRequest req = null;
        args.GetSendPrompts(ref pv, ref req);
        GetPromptPageRequest reqArgs = new GetPromptPageRequest();
        reqArgs.sourceID = req.SearchPath;
        reqArgs.sourceType = SourceTypeEnum.storeID;
        reqArgs.promptValues = CMSParser.ExtractPValues(pv);
        reqArgs.useRelativeURLSpecified = true;
        reqArgs.useRelativeURL = true;
        GetCMSObj();
        try
        {
          GetPromptPageResponse rsp = m_CMS.getPromptPage(reqArgs);
          r.SetPrompt(rsp.promptID, rsp.url, m_datasourceURL);
        }
        finally
        {
          ReleaseCMSObj();
        }

       
      }
      catch (Exception e)
      {
        logEntry.LogException(e);
        r.SetFailure(e.Message);
      }
      logEntry.Exit();
      return r;
    }
    /// <summary>
    /// Refreshes the report's prompts with the answers stored under its prompt ID, then delegates
    /// to GetReportData. GetReportData reads the report from args again, so the refreshed prompts
    /// reach the request only if args returns the same Report instance.
    /// </summary>
    public IResult GetReportPromptsAndData(ActionArgs args)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      IResult result = new CCSResult();
			try
			{
        IDataRequest req = null;
        Report report = null;
        args.GetReportData(ref req, ref report);
        PromptValue[] pvs = getPromptValues(report.Prompts.PromptID);
        report.Prompts = CMSParser.UpdateReportPrompts(report.Prompts, pvs);
				result = GetReportData(args);
			}
			catch(Exception e)
			{
        Log.LogException(e);
				CCSResult r = new CCSResult();
				r.SetFailure(e.Message);
				result = r;
			}
      logEntry.Exit();
			return result;
		}

    /// <summary>
    /// Element variant of the above. After merging the fetched answers into the element, it also
    /// copies them onto the active report registered under the element's GUID. It then passes the
    /// fetched values straight into the data request, so they replace values derived from the
    /// element.
    /// </summary>
    public IResult GetReportElementPromptsAndData(ActionArgs args)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      IResult result = new CCSResult();
      try
      {
        IDataRequest req = null;
        BaseReportElement rElem = null;
        args.GetReportDataElement(ref req, ref rElem);
        PromptValue[] pvs = getPromptValues(rElem.PromptID);
        rElem.Prompts = CMSParser.UpdateReportPrompts(rElem.Prompts, pvs);
        // If no active report has this GUID, or the entry is not a Report, r is null and the next
        // line throws. The catch below turns that into a failure result.
        Report r = Engine.Service.UIManager.ReportMgr.ActiveReportList[rElem.GUID] as Report;
        r.Prompts = rElem.Prompts;
        result = GetReportElementData(args, pvs);
      }
      catch (Exception e)
      {
        Log.LogException(e);
        CCSResult r = new CCSResult();
        r.SetFailure(e.Message);
        result = r;
      }
      logEntry.Exit();
      return result;
    }

    /// <summary>
    /// Builds the report's metadata, optionally with prompt answers, then expands widgets found in
    /// page bodies. Only a SoapException from the dashboard's own request is handled. Other
    /// exceptions, and any raised while expanding widgets, propagate to the caller.
    /// </summary>
    public IResult GetReportMetaData(ActionArgs args)
    {
      ILogEntry logEntry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
      PortalNode importNode = null;
      string promptID = string.Empty;
      args.GetReportMetaData(ref importNode, ref promptID);
      CCSResult result = new CCSResult();

      // A null or empty prompt ID means no answers are sent and no prompt merge happens after
      // parsing.
      bool promptSet =!string.IsNullOrEmpty(promptID);
      GetReportInfoRequest Req = new GetReportInfoRequest();
      Req.sourceID = importNode.SearchPath;
      Req.sourceType = SourceTypeEnum.storeID;

      if (promptSet)
      {
        Req.promptValues = getPromptValues(promptID);
      }

      GetOutputResponse objResp = new GetOutputResponse();
      Report report ;
      try
      {
        objResp = GetReportMetaDataResponse(Req);
      }
      catch (System.Web.Services.Protocols.SoapException ex)
      {
        // A SOAP fault becomes either a prompt result or a failure, and metadata parsing is
        // skipped.
        result = parseSOAPException(ex, result);
        return result;
      }


      report = CMSParser.ParseReportMetaData(objResp.output.Item as ReportInfoOutputType, importNode);

      if (promptSet)
      {
        // Reuses the answers sent with the request, so the parsed prompts show the values actually
        // used.
        report.Prompts = CMSParser.UpdateReportPrompts(report.Prompts, Req.promptValues);
      }
      result.SetObject(report);

      //pull out the widgets from the report
      foreach (Page p in report.Pages)
      {
        int i = 0;

        // An indexed loop is needed because Bodies changes during the scan. Trace bodies [A, W,
        // B], where W expands to [x, y]. W is removed to give [A, B], then x and y are inserted at
        // 1 and 2 to give [A, x, y, B]. i comes back as 3, so scanning resumes at B without
        // revisiting the inserted elements. An unsupported widget inserts nothing, so it is
        // dropped and i stays 1.
        while (i < p.Bodies.Count)
        {
          BaseReportElement bre = p.Bodies[i] as BaseReportElement;
          if (bre.Type == ReportElementType.Widget)
          {
            // Any widget, supported or not, marks the dashboard as a parent report.
            report.IsParentReport = true;
            Widget widget = bre as Widget;
            p.Bodies.RemoveAt(i);
            CCSResult inner = new CCSResult();
            i = GetWidgetMetaData(p.Bodies, i, widget, importNode, ref inner, report);
          }
          else
          {
            i++;
          }
        }
      }
      logEntry.Exit();
      return result;
    }

    /// <summary>
    /// Inserts the widget's elements at pos in order and returns the index just after the last
    /// inserted one. It returns pos unchanged when ServiceHelper rejects the widget; only a
    /// WidgetType of "viewer" or null is accepted.
    /// </summary>
    private int GetWidgetMetaData(ArrayList elems, int pos,  Widget widget, PortalNode request, ref CCSResult result, Report dashboardReport)
    {
      if (ServiceHelper.IsSupportedElement(widget))
      {
        foreach (object o in GetWidgetMetadata(widget, request, ref result, dashboardReport))
        {
          elems.Insert(pos++ , o);
        }
      }
      return pos;
    }

    /// <summary>
    /// Fetches the widget's report by store ID and links it to the dashboard. If ServiceHelper
    /// classes it as embedded (more than one page, or more than one element across all pages), the
    /// widget itself is returned carrying the report. Otherwise the report's header, body and
    /// footer elements are returned one by one in page order, each pointed at the widget report.
    /// Exceptions are not caught here.
    /// </summary>
    private ArrayList GetWidgetMetadata(Widget widget, PortalNode request, ref CCSResult result, Report dashboardReport)
    {
      GetReportInfoRequest Req = new GetReportInfoRequest();
      // The search path is built in storeID form from the widget's StoreID and is also stored on
      // the report and its elements.
      Req.sourceID = "storeID(\"" + widget.StoreID + "\")";
      Req.sourceType = SourceTypeEnum.storeID;

      Logging.LogMessage("GetWidgetMetadata " + widget.Name + ", storeid=" + widget.StoreID + ", search=" + Req.sourceID + ", " + widget.WidgetURI);

      GetOutputResponse objResp = new GetOutputResponse();
      objResp = GetReportMetaDataResponse(Req);

      ArrayList reportMetaData = new ArrayList();
      Report report = CMSParser.ParseReportMetaData(objResp.output.Item as ReportInfoOutputType, request);
      report.ParentReport = dashboardReport;
      report.ParentReportGUID = dashboardReport.GUID;
      report.StoreID = widget.StoreID;
      report.SearchPath = Req.sourceID;
      report.DefaultName = widget.Name;
      bool widgetIsEmbeddedReport = ServiceHelper.IsEmbeddedReport(report);
      report.IsEmbeddedReport = widgetIsEmbeddedReport;
      if (widgetIsEmbeddedReport)
      {
        widget.Report = report;
        widget.SearchPath = report.SearchPath;
        widget.GUID = report.GUID;
        foreach (Page p in report.Pages)
        {
          foreach (BaseReportElement bre in p.AllElements)
          {
            // Every element, not only bodies, gets the widget report's search path, so later data
            // requests target that report.
            bre.SearchPath = report.SearchPath;
          }
        }

        reportMetaData.Add(widget);
      }
      else
      {
        foreach (Page p in report.Pages)
        {
          foreach (BaseReportElement bre in p.Headers)
          {
            bre.Report = report;
            bre.SearchPath = report.SearchPath;
            reportMetaData.Add(bre);
          }

          foreach (BaseReportElement bre in p.Bodies)
          {
            bre.Report = report;
            bre.SearchPath = report.SearchPath;
            reportMetaData.Add(bre);
          }

          foreach (BaseReportElement bre in p.Footers)
          {
            bre.Report = report;
            bre.SearchPath = report.SearchPath;
            reportMetaData.Add(bre);
          }
        }
      }
      return reportMetaData;
    }
    /// <summary>
    /// Turns the report's settings into one data request covering all renderable objects, polls it
    /// to completion and parses the output into the report. A SOAP fault becomes a prompt or
    /// failure through parseSOAPException. Any other exception replaces the result with a new
    /// failure.
    /// </summary>
    public IResult GetReportData(ActionArgs args)
    {
      CCSResult result = new CCSResult();
      try
      {
        IDataRequest idr = null;
        Report report = null;
        args.GetReportData(ref idr, ref report);

        Logging.LogMessage("GetReportData " + report.Name + ", storeid=" + report.StoreID + ", search=" + idr.SearchPath);
        
        GetReportDataRequest Req = new GetReportDataRequest();
       
        // GetMaxRows gives 0 when any list or crosstab has a limit of 0; otherwise it gives the
        // largest list or crosstab limit.
        int rowCount = GetMaxRows(report);
        Req.rowLimitSpecified = true;
        Req.rowLimit = rowCount;

        if (report.CSVFormat)
          Req.format = "CSV";

        if (report.SupportSoftPageBreaks)
        {
          Req.includePageBreaks = true;
          Req.includePageBreaksSpecified = true;
        }

        Req.sourceID = idr.SearchPath;
        Req.sourceType = SourceTypeEnum.storeID;
        Req.useRelativeURLSpecified = true;
        Req.useRelativeURL = true;
        Req.excludePageSpecified = true;
        Req.excludePage = true;
        string[] renderableObjects = report.getRenderableObjectIds();
        
        // One queryName filter is built per renderable object ID; with no IDs the filter array is
        // empty.
        Filter[] f = new Filter[renderableObjects.Length];
        for (int x = 0; x < renderableObjects.Length; x++)
        {
          f[x] = new Filter();
          f[x].filterType = FilterTypeEnum.queryName;
          f[x].filterValue = renderableObjects[x];
        }
        Req.filters = f;

        Req.version = new versionSelection();
        // Unrecognized version types fall back to run, the same as Run.
        switch (report.VersionType)
        {
          case ReportVersionType.Run:
            Req.version.versionType = VersionTypeEnum.run;
            break;
          case ReportVersionType.NamedVersion:
            Req.version.versionType = VersionTypeEnum.namedversion;
            break;
          case ReportVersionType.Latest:
            Req.version.versionType = VersionTypeEnum.latest;
            break;
          default:
            Req.version.versionType = VersionTypeEnum.run;
            break;
        }

        // A version name is sent only for a named version with a non-empty name, and a burst key
        // only when it is non-empty.
        if (report.VersionName != String.Empty &&
            report.VersionType == ReportVersionType.NamedVersion)
          Req.version.versionName = report.VersionName;

        if (report.BurstKey != String.Empty)
        {
          Req.burstInfo = new BurstType();
          Req.burstInfo.burstKey = report.BurstKey;
        }

        Req.promptValues = CMSParser.ReportPromptValues(report);

        try
        {
          Logging.LogMessage("COCLog.log", "Requested web response> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
          GetOutputResponse rsp = getReportContent(Req);
          Logging.LogMessage("COCLog.log", "Returned web response> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
          Logging.LogMessage("COCLog.log", "ParseReportData(inside GetReportData) starts> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
          report = CMSParser.ParseReportData(rsp.output.Item, report);
          Logging.LogMessage("COCLog.log", "ParseReportData(inside GetReportData) ends> " + DateTime.Now.ToString("hh:mm:ss.FFF"));
          result.SetObject(report);
        }
        catch (System.Web.Services.Protocols.SoapException ex)
        {
          result = parseSOAPException(ex, result);
        }
			}
			catch(Exception e)
			{
        Log.LogException(e);
				result = new CCSResult();
				result.SetFailure(e.Message);
			}
      return result;
		}

    /// <summary>
    /// Acquires a service object and issues the request. While the session status is working, it
    /// keeps asking for output with the returned session. Cancel is checked before the first call
    /// and before each poll.
    /// </summary>
    private GetOutputResponse getReportContent(GetReportDataRequest req)
    {
      GetOutputResponse rsp=null;
      GetCMSObj();
      try
      {
        CUILoadingForm.CheckCanceled();
        rsp = m_CMS.getReportContent(req);
        while (rsp.session.status == SessionTypeStatus.working)
        {
          CUILoadingForm.CheckCanceled();
          GetOutputRequest getRsp = new GetOutputRequest();
          getRsp.session = rsp.session;
          rsp = m_CMS.getOutput(getRsp);
        }
      }
      catch (CancelException)
      {
        // if we have a response, we should release the session as cancel() doesn't complete processing
        if (rsp != null)
        {
          // After the release, the CancelException is rethrown to the caller. The finally returns
          // the service object either way.
          ReleaseRequest release = new ReleaseRequest();
          release.session = rsp.session;
          m_CMS.releaseSession(release);
        }
        throw;
      }
      finally
      {
        ReleaseCMSObj();
      }
      return rsp;
    }

    /// <summary>
    /// Same acquire, poll and cancel handling as getReportContent, applied to report info requests.
    /// </summary>
    private GetOutputResponse GetReportMetaDataResponse(GetReportInfoRequest req)
    {
      GetOutputResponse objResp = new GetOutputResponse();
      GetCMSObj();
      try
      {
        CUILoadingForm.CheckCanceled();
        objResp = m_CMS.getReportInfo(req);

        while (objResp.session.status == SessionTypeStatus.working)
        {
          CUILoadingForm.CheckCanceled();
          GetOutputRequest getRsp = new GetOutputRequest();
          getRsp.session = objResp.session;
          objResp = m_CMS.getOutput(getRsp);
        }
      }
      catch (CancelException)
      {
        // deal with a cancel - we may well have a response from the API - we may want to release it

        // if we have a response, we should release the session as cancel() doesn't complete processing
        if (objResp != null)
        {
          ReleaseRequest release = new ReleaseRequest();
          release.session = objResp.session;
          m_CMS.releaseSession(release);
        }
        throw;
      }
      finally
      {
        ReleaseCMSObj();
      }
      return objResp;
    }


    /// <summary>
    /// Looks in the first child of the fault detail for url and promptID child elements; either one
    /// makes the result a prompt, with the other left empty. For example, a detail holding only
    /// promptID P gives a prompt of (P, "", datasource URL). With no detail, or with neither
    /// element, the result is a failure holding the fault message.
    /// </summary>
    private CCSResult parseSOAPException(System.Web.Services.Protocols.SoapException e, CCSResult result)
    {
      XmlNode detail = e.Detail == null ? null : e.Detail.FirstChild;
      IEnumerator it = detail == null ? new ArrayList().GetEnumerator() : detail.GetEnumerator();
      bool promptFound = false;
      string URL = "";
      string promptID = "";
      while (it.MoveNext())
      {
        XmlNode chld = it.Current as XmlNode;
        if (chld.Name.Equals("url"))
        {
          URL = chld.InnerText;
          promptFound = true;
        }
        else if (chld.Name.Equals("promptID"))
        {
          promptID = chld.InnerText;
          promptFound = true;
        }
      }

      if (promptFound)
      {
        result.SetPrompt(promptID, URL, m_datasourceURL);
      }
      else
      {
        result.SetFailure(e.Message);
      }
      return result;
    }

    /// <summary>
    /// Public entry with no preset answers, so prompt values come from the element itself.
    /// </summary>
    public IResult GetReportElementData(ActionArgs args)
    {
      return GetReportElementData(args, null);
    }

    /// <summary>
    /// Requests data for a single element, filtered by its ID and limited by its own row limit.
    /// Unlike GetReportData, it sets no version, burst key, format or relative URLs.
    /// </summary>
    private IResult GetReportElementData(ActionArgs args, PromptValue[] setPromptValues)
    {
      CCSResult result = new CCSResult();
      try
      {
        IDataRequest idr = null;
        BaseReportElement rElem = null;
        args.GetReportDataElement(ref idr, ref rElem);
        GetReportDataRequest Req = new GetReportDataRequest();

        int rowCount = rElem.LimitRows;
        Req.rowLimitSpecified = true;
        Req.rowLimit = rowCount;

        if (rElem.SupportSoftPageBreaks)
        {
          Req.includePageBreaks = true;
          Req.includePageBreaksSpecified = true;
        }
        Req.excludePageSpecified = true;
        Req.excludePage = true;
        //this element could be a list or crosstab
        Req.sourceID = idr.SearchPath;
        Req.sourceType = SourceTypeEnum.storeID;

        string[] renderableObjects = new string[] { rElem.ID };
        Filter[] f = new Filter[renderableObjects.Length];
        for (int x = 0; x < renderableObjects.Length; x++)
        {
          f[x] = new Filter();
          f[x].filterType = FilterTypeEnum.queryName;
          f[x].filterValue = renderableObjects[x];
        }
        Req.filters = f;

        // Preset answers from GetReportElementPromptsAndData take priority over values derived
        // from the element.
        if (setPromptValues != null)
        {
          Req.promptValues = setPromptValues;
        }
        else
        {
          Req.promptValues = CMSParser.ReportPromptValues(rElem);
        }
        try
        {
          GetOutputResponse rsp = getReportContent(Req);

          // Output that is not an LDXOutputType reaches the parser as null.
          rElem = CMSParser.ParseReportElementData(rsp.output.Item as LDXOutputType, rElem);
          result.SetObject(rElem);
        }
        catch (System.Web.Services.Protocols.SoapException ex)
        {
          result = parseSOAPException(ex, result);
        }
        return result;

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
    /// For example, list limits of 50 and 200 give 200. Adding a crosstab limited to 0 returns 0 at
    /// once, and a report with no lists or crosstabs also gives 0.
    /// </summary>
    private int GetMaxRows(Report report)
    {
      int maxRows = 0;
      string[] renderableObjects = report.getRenderableObjectIds();
      for (int x = 0; x < renderableObjects.Length; x++)
      {
        BaseReportElement bre = report.getReportElementById(renderableObjects[x]);

        if (bre is List ||
            bre is Crosstab)
        {
          if (bre.LimitRows == 0)
            return 0;

          maxRows = Math.Max(maxRows, bre.LimitRows);
        }
      }

      return maxRows;
    }


    #region Other Interface Methods

    public IResult GetDescribeLoginCredentials()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public IResult CallDescribePrompts(Report report)
    {
      throw new NotImplementedException("CallDescribePrompts");
    }
    #endregion

#endregion
	}
}
