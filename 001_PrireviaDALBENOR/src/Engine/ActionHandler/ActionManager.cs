using System;
using System.Reflection;
using Prirevia.DALBENOR.DataSource;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.AtomFeed;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.UI;
using Prirevia.DALBENOR.Utility.Logging;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.Engine.ActionHandler
{
	/// <summary>
	/// Provides data access methods to the report data represented in the CRN file in the Excel Application
	/// </summary>
	public class ActionManager
	{
		/// <summary>
		/// Carries prompt, report data and metadata requests; atom feed requests go to the second
		/// pool so a slow feed or thumbnail fetch never holds up report work.
		/// </summary>
		ActionThreadPool m_ActionThreadPool = new ActionThreadPool();
		ActionThreadPool m_AtomFeedThreadPool = new ActionThreadPool();
		/// <summary>
		/// Never read by the shown methods; GetAtomFeed and GetAtomFeedThumbnail each build their
		/// own manager.
		/// </summary>
		AtomFeedSourceManager m_atomFeedSourceManager;

		/// <summary>
		/// controls access to engine to dandle datasource requestrs
		/// </summary>
		public ActionManager() { }

		/// <summary>
		/// Exposed so callers can cancel, shrink or switch single-thread mode on the report pool.
		/// </summary>
		public ActionThreadPool ActionThreadPool
		{
			get { return m_ActionThreadPool; }
		}

		public ActionThreadPool AtomFeedThreadPool
		{
			get { return m_AtomFeedThreadPool; }
		}
		/// <summary>
		/// returns the datasource for the string url
		/// </summary>
		/// <param name="dsURL">string url of the datasource</param>
		/// <returns>the datasource service for talking to the datasource</returns>
		public Prirevia.DALBENOR.Engine.DataSource.IDataSource GetDatasource(string dsURL)
		{
			Prirevia.Office.Framework.DataSource.IDataSource ds = Prirevia.Office.Framework.Service.Instance.CommManager.GetDatasource(null, dsURL);
			// Servers reporting version 2 or later are served by CMSService, older ones by
			// RDSService; the choice is made again on every request, so a version change is picked
			// up without restarting.
			if (Prirevia.DALBENOR.DataSource.WebServiceManager.Instance.GetLDXVersion(ds) >= 2) return new Prirevia.DALBENOR.DataSource.CMSService(dsURL);
			return new Prirevia.DALBENOR.DataSource.RDSService(dsURL);
		}
		/// <summary>
		/// retrieves the prompts from the data source
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="dsURL">string url of the datasource</param>
		/// <param name="promptId">the id of the prompts to retrieve</param>
		public void GetPrompts(ActionCallback dgCallback,object oTag, string dsURL, string promptId)
		{
			ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            ActionArgs args = new ActionArgs();
			args.SetRetrievePrompts(promptId);
			
			// The delegate is bound to a fresh service object that lives only as long as the
			// queued request.
			ExecuteRequest exec = new ExecuteRequest(GetDatasource(dsURL).GetReportPrompts);
			RequestInfo requestInfo = new RequestInfo { Datasource = dsURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };
			
			m_ActionThreadPool.IssueRequest(requestInfo);
			
			tmpLog.Exit();
		}
		/// <summary>
		/// sends the prompts to the data source
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="request">the data request</param>
		/// <param name="dsURL">string url of the datasource</param>
		/// <param name="prompt">the prompts to send</param>
		public void SetPrompts(ActionCallback dgCallback,object oTag, IDataRequest request, string dsURL, PromptsCollection prompt)
		{
			ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            ActionArgs args = new ActionArgs();
			args.SetSendPrompts(prompt, request);
			
			// The flag is cleared after the prompts were stored into args, so the queued request
			// still sees the collection it shares with the caller, and later runs do not force the
			// prompt page again.
			if(prompt.ForcePrompt)
			{
				//initial report execution doesn;t need to force a prompt
				prompt.ForcePrompt=false;
			}

			// The send is issued after the flag change, so a worker never observes it half way.
			ExecuteRequest exec = new ExecuteRequest(GetDatasource(dsURL).SetReportPrompts);
			RequestInfo requestInfo = new RequestInfo { Datasource = dsURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };
			
			m_ActionThreadPool.IssueRequest(requestInfo);
			
			tmpLog.Exit();
		}
		/// <summary>
		/// retrieves the prompts and data of a report from the data source
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="request">the data request</param>
		/// <param name="report">the report</param>
		public void GetReportPromptsAndData(ActionCallback dgCallback, object oTag, IDataRequest request, Report report)
		{
            ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            ActionArgs args = new ActionArgs();
			args.SetReportData(request, report);

			// The datasource URL comes from the request itself, and the same URL is stored in
			// RequestInfo so retry and logon later address the same server.
			ExecuteRequest exec = new ExecuteRequest(GetDatasource(request.DataSourceURL).GetReportPromptsAndData);
			RequestInfo requestInfo = new RequestInfo { Datasource = request.DataSourceURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };
			
			m_ActionThreadPool.IssueRequest(requestInfo);
			
			tmpLog.Exit();
		}
		/// <summary>
		/// retrieves the prompts and data of a report element from the data source
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="request">the data request</param>
		/// <param name="reportElement">the report element</param>
		public void GetReportElementPromptsAndData(ActionCallback dgCallback, object oTag, IDataRequest request, BaseReportElement reportElement)
		{
            ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            ActionArgs args = new ActionArgs();
			args.SetReportDataElement(request, reportElement);

			ExecuteRequest exec = new ExecuteRequest(GetDatasource(request.DataSourceURL).GetReportElementPromptsAndData);
			RequestInfo requestInfo = new RequestInfo { Datasource = request.DataSourceURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };
			
			m_ActionThreadPool.IssueRequest(requestInfo);
			
			tmpLog.Exit();
		}
		/// <summary>
		/// retrieves the data from the datasource without performing any prompt operations
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="request">the data request</param>
		/// <param name="report">the report</param>
		public void GetReportData(ActionCallback dgCallback, object oTag, IDataRequest request, Report report)
		{
			// Defaults to not checking the prompt URL.
			GetReportData(dgCallback, oTag, request, report, false);
		}
		/// <summary>
		/// retrieves the data from the datasource without performing any prompt operations
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="request">the data request</param>
		/// <param name="report">the report</param>
		/// <param name="checkPromptURL">whether the prompt url is checked</param>
		public void GetReportData(ActionCallback dgCallback, object oTag, IDataRequest request, Report report, bool checkPromptURL)
		{
            ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            ActionArgs args = new ActionArgs();
			args.SetReportData(request, report, checkPromptURL);

			ExecuteRequest exec = new ExecuteRequest(GetDatasource(request.DataSourceURL).GetReportData);
			RequestInfo requestInfo = new RequestInfo { Datasource = request.DataSourceURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };
			
			m_ActionThreadPool.IssueRequest(requestInfo);
			
			tmpLog.Exit();
		}
		/// <summary>
		/// retrieves the data from the datasource without performing any prompt operations
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="request">the data request</param>
		/// <param name="reportElement">the report element</param>
		public void GetReportElementData(ActionCallback dgCallback, object oTag, IDataRequest request, BaseReportElement reportElement)
		{
            ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            ActionArgs args = new ActionArgs();
			args.SetReportDataElement(request, reportElement);

			ExecuteRequest exec = new ExecuteRequest(GetDatasource(request.DataSourceURL).GetReportElementData);
			RequestInfo requestInfo = new RequestInfo { Datasource = request.DataSourceURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };
			
			m_ActionThreadPool.IssueRequest(requestInfo);
			
			tmpLog.Exit();
		}
		/// <summary>
		/// Gets the metadata associated with the specified report;
		/// invoking the specified callback when complete
		/// </summary>
		/// <param name="dgCallback">the UI callback</param>
		/// <param name="oTag">userobject to pass around</param>
		/// <param name="pNode">the portal node of the report</param>
		public void GetReportMetaData(ActionCallback dgCallback, object oTag, PortalNode pNode, string promptID = "")
		{
			ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			Logging.LogMessage("GetReportMetaData callback setup in");
			ActionArgs args = new ActionArgs();
			args.SetReportMetaData(pNode, promptID);

            ExecuteRequest exec = new ExecuteRequest(GetDatasource(pNode.DataSourceURL).GetReportMetaData);
            RequestInfo requestInfo = new RequestInfo { Datasource = pNode.DataSourceURL, Callback = dgCallback, Tag = oTag, Method = exec, Arguments = args };

            m_ActionThreadPool.IssueRequest(requestInfo);
			Logging.LogMessage("GetReportMetaData callback setup out");
			tmpLog.Exit();
		}
		/// <summary>
		/// Retrieves an atom feed for a specific resource
		/// </summary>
		public AtomFeed.AtomFeed GetAtomFeed(ActionCallback dgCallback, object oTag, string datasourceURL, AtomFeedResource resource, bool summary, bool synchronous)
		{
			ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			ActionArgs args = new ActionArgs();
			AtomFeed.AtomFeed retVal = null;
		
			args.SetAtomFeed(datasourceURL, resource, summary);

            AtomFeedSourceManager aFSManager = new AtomFeedSourceManager();
			AtomFeedSource atomFeedSource = aFSManager.GetAtomFeedSource(datasourceURL);
			if (synchronous)
			{
				// Throws if the source result is not a CCSResult; a result object that is not an
				// AtomFeed gives null.
				Object resultObj = (atomFeedSource.GetAtomFeed(args) as CCSResult).ResultObject;
				if (resultObj is AtomFeed.AtomFeed)
				{
                    retVal = resultObj as AtomFeed.AtomFeed;
				}  
				
			}
			else
			{
				ExecuteRequest exec = new ExecuteRequest(atomFeedSource.GetAtomFeed);
				RequestInfo requestInfo = new RequestInfo
				{
					Datasource = datasourceURL,
					Callback = dgCallback,
					Tag = oTag,
					Method = exec,
					Arguments = args
				};

				// Asynchronous feeds go to the feed pool, so the callback receives the result
				// instead of the return value.
				this.m_AtomFeedThreadPool.IssueRequest(requestInfo);
			}
			tmpLog.Exit();
			return retVal;
		}
        /// <summary>
        /// Gets the image thumbnail for the specified atom feed and part
        /// </summary>
        /// <param name="dgCallback">the UI callback</param>
        /// <param name="oTag">userobject to pass around</param>
        /// <param name="feed">the AtomFeed Object</param>
        /// <param name="part">the AtomFeedEntry.ID</param>
		public void GetAtomFeedThumbnail(ActionCallback dgCallback, object oTag, AtomFeed.AtomFeed feed, string part)
		{
			ILogEntry tmpLog = Log.LogEntry(this, MethodBase.GetCurrentMethod());
			ActionArgs args = new ActionArgs();
			args.SetAtomFeedThumbnail(feed, part);
            AtomFeedSourceManager aFSManager = new AtomFeedSourceManager();
			// The source is chosen from the URL held by the feed, not a separate argument.
			ExecuteRequest exec = new ExecuteRequest(aFSManager.GetAtomFeedSource(feed.DatasourceURL).GetAtomFeedThumbnail);
			RequestInfo requestInfo = new RequestInfo 
			                          	{ 
			                          		Datasource = feed.DatasourceURL, 
			                          		Callback = dgCallback, 
			                          		Tag = oTag, 
			                          		Method = exec, 
			                          		Arguments = args 
			                          	};
			this.m_AtomFeedThreadPool.IssueRequest(requestInfo);
			tmpLog.Exit();
		}

		/// <summary>
		/// Lazily creates one shared manager on first use.
		/// </summary>
		AtomFeedSourceManager GetAtomFeedSourceManager()
		{
			if (this.m_atomFeedSourceManager == null)
			{
				this.m_atomFeedSourceManager = new AtomFeedSourceManager();
			}
			return this.m_atomFeedSourceManager;

		}

    }
}
