/*
 * Adapts an RDS service proxy to IRDSProvider. Each method forwards its request to the matching
 * proxy method and returns the response after passing it to RecordResponse. releaseSession is
 * served by the proxy's cancelOutput. Recording state is static, so responses from every
 * RDSProvider instance in the process share one queue and one output file.
 */
using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.DALBENOR.WebServices;
using GalnoVex.Communications.rdsv821;

namespace Prirevia.DALBENOR.DataSource
{

  public class RDSProvider : IRDSProvider
  {
    private RDS m_RDS = null;
 
    public RDSProvider(RDS provider)
    {
      m_RDS = provider;
    }

    #region IRDSProvider Members

    public GetOutputResponse getPromptsAndContent(GetPromptsAndContentRequest req)
    {
      GetOutputResponse rsp = m_RDS.getPromptsAndContent(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetOutputResponse getReportInfo(GetReportInfoRequest req)
    {
      GetOutputResponse rsp = m_RDS.getReportInfo(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetOutputResponse getReportContent(GetReportContentRequest req)
    {
      GetOutputResponse rsp = m_RDS.getReportContent(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetOutputResponse updateIDs(UpdateIDsRequest req)
    {
      GetOutputResponse rsp = m_RDS.updateIDs(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetPromptsResponse getPrompts(GetPromptsRequest req)
    {
      GetPromptsResponse rsp = m_RDS.getPrompts(req);
      RecordResponse(rsp);
      return rsp;
    }

    public SetPromptsResponse setPrompts(SetPromptsRequest req)
    {
      SetPromptsResponse rsp = m_RDS.setPrompts(req);
      RecordResponse(rsp);
      return rsp;
    }

    public GetOutputResponse getOutput(AsyncRequest req)
    {
      GetOutputResponse rsp = m_RDS.getOutput(req);
      RecordResponse(rsp);
      return rsp;
    }

    /// <summary>
    /// Session release maps to cancelOutput, and the returned CancelOutputResponse is recorded like
    /// any other response.
    /// </summary>
    public CancelOutputResponse releaseSession(AsyncRequest req)
    {
      CancelOutputResponse rsp = m_RDS.cancelOutput(req);
      RecordResponse(rsp);
      return rsp;
    }

    #endregion

    /// <summary>
    /// Static, unlike CMSProvider's per-instance queue, so every RDSProvider appends to the same
    /// history. Nothing here dequeues it.
    /// </summary>
    static private System.Collections.Generic.Queue<object> m_responses = new System.Collections.Generic.Queue<object>();
    static private void RecordResponse(object rsp)
    {
      // Off by default. When the setting is true, each call rewrites the configured file with the
      // whole shared queue and its count.
      if (Utility.Configuration.ConfigHelper.ConfigBoolCachedLookup("RecordRDS", false))
      {
        m_responses.Enqueue(rsp);

        string configfilename = Utility.Configuration.ConfigHelper.ConfigCachedLookup("RecordRDSFile", "c:/recordRDS.txt");
        System.Collections.Hashtable t = new System.Collections.Hashtable();
        t.Add("responses", m_responses);
        t.Add("responsesCount", m_responses.Count);
        Utility.Serialization.FileSerializer.WriteFile(configfilename, t);
      }

    }
  }
}
