/*
 * Forwards each report data service request to the wrapped RerportDataServiceWrapper and hands
 * back the response unchanged. Every response, including the release response, goes through
 * RecordResponse first. When the RecordRDS setting is on, responses are kept in call order and the
 * whole set is written to a file after each call.
 */
using Prirevia.DALBENOR.WebServices;
using GalnoVex.Communications.rdsv85;

namespace Prirevia.DALBENOR.DataSource
{

  public class CMSProvider : ICMSProvider
  {

    private RerportDataServiceWrapper m_CMS = null;

    public CMSProvider(RerportDataServiceWrapper provider)
    {
      m_CMS = provider;
    }

    #region ICMSProvider Members

    public GetOutputResponse getReportInfo(GetReportInfoRequest req)
    {
      GetOutputResponse rsp = m_CMS.RetrieveReportInfo(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetOutputResponse getReportContent(GetReportDataRequest req)
    {
      GetOutputResponse rsp = m_CMS.RetrieveReportData(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetOutputResponse getOutput(GetOutputRequest req)
    {
      GetOutputResponse rsp = m_CMS.getOutput(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetPromptAnswersResponse getPrompts(GetPromptAnswersRequest req)
    {
      GetPromptAnswersResponse rsp = m_CMS.retrievePromptAnswers(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetPromptPageResponse getPromptPage(GetPromptPageRequest req)
    {
      GetPromptPageResponse rsp = m_CMS.retrievePromptPage(req);
      RecordResponse(rsp);
      return rsp;
    }

    /// <summary>
    /// Returns the same wrapper given to the constructor, typed as ReportDataService. Calls made on
    /// it directly skip RecordResponse.
    /// </summary>
    public ReportDataService getCMS()
    {
      return  m_CMS;
    }

    public ReleaseResponse releaseSession(ReleaseRequest req)
    {
      ReleaseResponse rsp = m_CMS.release(req);
      RecordResponse(rsp);
      return rsp;
    }

    #endregion

    /// <summary>
    /// Per-instance history. Nothing in this class dequeues it, so it grows with every recorded
    /// response while recording is on.
    /// </summary>
    private System.Collections.Generic.Queue<object> m_responses = new System.Collections.Generic.Queue<object>();

    private void RecordResponse(object rsp)
    {
      // Recording is off unless the cached RecordRDS setting is true. When it is off, responses
      // are neither stored nor written.
      if (Utility.Configuration.ConfigHelper.ConfigBoolCachedLookup("RecordRDS", false))
      {
        m_responses.Enqueue(rsp);

        string configfilename = Utility.Configuration.ConfigHelper.ConfigCachedLookup("RecordRDSFile", "c:/recordRDS.txt");
        System.Collections.Hashtable t = new System.Collections.Hashtable();
        t.Add("responses", m_responses);
        t.Add("responsesCount", m_responses.Count);
        // Rewrites the file with the full queue and its count each time. After three recorded
        // calls, the file holds all three responses and a responsesCount of 3.
        Utility.Serialization.FileSerializer.WriteFile(configfilename, t);
      }
    }
  }
}
