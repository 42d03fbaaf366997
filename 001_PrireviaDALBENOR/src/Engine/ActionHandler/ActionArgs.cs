/*
 * Carries the arguments for one action request as a tagged record. Each SetX method stamps
 * m_Action with the matching Action value and stores that kind's values in its own fields. The
 * paired GetX method hands those values back through ref parameters only while m_Action still
 * holds that kind, and throws otherwise. One instance describes one kind at a time, but a new SetX
 * call does not clear the fields of the previous kind. GetTraceInfo reads the current kind to
 * build a one-line description for tracing.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Engine.AtomFeed;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.DALBENOR.Engine.ActionHandler
{

    /// <summary>
    /// There is no constructor logic, so an instance's state is whatever its most recent setter
    /// wrote.
    /// </summary>
    public class ActionArgs
    {


        /// <summary>
        /// Starts as Action.None, the enum's first member, so every getter throws until some setter
        /// has run.
        /// </summary>
        private ActionArgs.Action m_Action;

        public ActionArgs.Action ActionType
        {
            get
            {
                return m_Action;
            }
        }

        public ActionArgs()
        {
        }

        public void SetRetrievePrompts(string promptId)
        {
            m_Action = Action.RetrievePrompts;
            m_RetrievePrompts_promptId = promptId;
        }
        /// <summary>
        /// The kind check stops a caller from reading the fields of a different kind, which would
        /// be stale or null. The thrown message is the same for every kind.
        /// </summary>
        public void GetRetrievePrompts(ref string promptId)
        {
            if (m_Action != ActionArgs.Action.RetrievePrompts)
            {
                throw new Exception("Null Arguments");
            }
            promptId = m_RetrievePrompts_promptId;
        }
        private string m_RetrievePrompts_promptId;

        /// <summary>
        /// promptID defaults to an empty string, so a call without it overwrites any prompt ID
        /// stored earlier.
        /// </summary>
        public void SetReportMetaData(PortalNode request, string promptID = "")
        {
            m_Action = Action.ReportMetaData;
            m_ReportMetaData_request = request;
            m_PromptID = promptID;
        }
        public void GetReportMetaData(ref PortalNode request)
        {
            if (m_Action != ActionArgs.Action.ReportMetaData)
            {
                throw new Exception("Null Arguments");
            }
            request = m_ReportMetaData_request;
        }
        /// <summary>
        /// Runs the checked overload first, so a kind mismatch throws before promptID is touched.
        /// </summary>
        public void GetReportMetaData(ref PortalNode request, ref string promptID)
        {
            GetReportMetaData(ref request);
            promptID = m_PromptID;
        }
        private PortalNode m_ReportMetaData_request;
        private string m_PromptID;

        public void SetReportData(IDataRequest request, Report report)
        {
            m_Action = Action.ReportData;
            m_ReportData_request = request;
            m_ReportData_report = report;
        }

        /// <summary>
        /// The two-argument overload leaves m_CheckPromptURL untouched. The flag therefore keeps
        /// the value from an earlier three-argument call on the same instance, or false on a new
        /// instance.
        /// </summary>
        public void SetReportData(IDataRequest request, Report report, bool checkPromptURL)
        {
            this.SetReportData(request, report);
            m_CheckPromptURL = checkPromptURL;
        }

        public void GetReportData(ref IDataRequest request, ref Report report)
        {
            if (m_Action != ActionArgs.Action.ReportData)
            {
                throw new Exception("Null Arguments");
            }
            request = m_ReportData_request;
            report = m_ReportData_report;
        }

        public void GetReportData(ref IDataRequest request, ref Report report, ref bool checkPromptURL)
        {
            this.GetReportData(ref request, ref report);
            checkPromptURL = m_CheckPromptURL;
        }

        private IDataRequest m_ReportData_request;
        private Report m_ReportData_report;
        private bool m_CheckPromptURL;

        public void SetReportDataElement(IDataRequest request, BaseReportElement reportElement)
        {
            m_Action = Action.ReportDataElement;
            m_ReportDataElement_request = request;
            m_ReportDataElement_reportElement = reportElement;
        }
        public void GetReportDataElement(ref IDataRequest request, ref BaseReportElement reportElement)
        {
            if (m_Action != ActionArgs.Action.ReportDataElement)
            {
                throw new Exception("Null Arguments");
            }
            request = m_ReportDataElement_request;
            reportElement = m_ReportDataElement_reportElement;
        }
        private IDataRequest m_ReportDataElement_request;
        private BaseReportElement m_ReportDataElement_reportElement;

        public void SetHttpWebResponse(string url)
        {
            m_Action = Action.HttpWebResponse;
            m_HttpWebResponse_url = url;
        }
        public void GetHttpWebResponse(ref string url)
        {
            if (m_Action != ActionArgs.Action.HttpWebResponse)
            {
                throw new Exception("Null Arguments");
            }
            url = m_HttpWebResponse_url;
        }
        private string m_HttpWebResponse_url;

        public void SetSendPrompts(PromptsCollection prompts)
        {
            m_Action = Action.SendPrompts;
            m_SendPrompts_prompts = prompts;
        }
        /// <summary>
        /// The one-argument overload leaves m_SendPrompts_request as last set, so the two-argument
        /// GetSendPrompts returns null on a new instance when only prompts were given.
        /// </summary>
        public void SetSendPrompts(PromptsCollection prompts, IDataRequest request)
        {
            SetSendPrompts(prompts);
            m_SendPrompts_request = request;
        }
        public void GetSendPrompts(ref PromptsCollection prompts)
        {
            if (m_Action != ActionArgs.Action.SendPrompts)
            {
                throw new Exception("Null Arguments");
            }
            prompts = m_SendPrompts_prompts;
        }
        public void GetSendPrompts(ref PromptsCollection prompts, ref IDataRequest request)
        {
            GetSendPrompts(ref prompts);
            request = m_SendPrompts_request;
        }

        private PromptsCollection m_SendPrompts_prompts;
        private IDataRequest m_SendPrompts_request;

        public void SetAtomFeed(string datasource, AtomFeedResource resource, bool summary)
        {
            m_Action = Action.AtomFeed;
            m_AtomFeed_datasourceURL = datasource;
            m_AtomFeed_resource = resource;
            m_AtomFeed_summary = summary;
        }
        public void GetAtomFeed(ref string datasource, ref AtomFeedResource resource, ref bool summary)
        {
            if (m_Action != ActionArgs.Action.AtomFeed)
            {
                throw new Exception("Null Arguments");
            }
            datasource = m_AtomFeed_datasourceURL;
            resource = m_AtomFeed_resource;
            summary = m_AtomFeed_summary;
        }

        private string m_AtomFeed_datasourceURL;
        private AtomFeedResource m_AtomFeed_resource;
        private bool m_AtomFeed_summary;

        /// <summary>
        /// part is stored beside the feed, but only the feed's Id reaches the trace text.
        /// </summary>
        public void SetAtomFeedThumbnail(AtomFeed.AtomFeed feed, string part)
        {
            m_Action = Action.AtomFeedThumbnail;
            m_AtomFeedThumbnail_feed = feed;
            m_AtomFeedThumbnail_part = part;
        }
        public void GetAtomFeedThumbnail(ref AtomFeed.AtomFeed feed, ref string part)
        {
            if (m_Action != ActionArgs.Action.AtomFeedThumbnail)
            {
                throw new Exception("Null Arguments");
            }
            feed = m_AtomFeedThumbnail_feed;
            part = m_AtomFeedThumbnail_part;
        }
        private AtomFeed.AtomFeed m_AtomFeedThumbnail_feed;
        private string m_AtomFeedThumbnail_part;

        /// <summary>
        /// Builds the kind name followed by its key values in parentheses; for example,
        /// RetrievePrompts with promptId p7 gives RetrievePrompts(p7). None and SendPrompts have no
        /// case, so they yield only the name and empty parentheses, such as SendPrompts().
        /// </summary>
        public String GetTraceInfo()
        {
            // Concatenating the enum converts it to its member name, not its number.
            String sRetVal = ActionType + "(";
            switch (ActionType)
            {
                case Action.RetrievePrompts:
                    sRetVal += m_RetrievePrompts_promptId;
                    break;
                case Action.ReportMetaData:
                    sRetVal += m_ReportMetaData_request.StoreID + ", " + m_ReportMetaData_request.SearchPath;
                    break;
                case Action.ReportData:
                    sRetVal += m_ReportData_request.SearchPath;
                    break;
                case Action.ReportDataElement:
                    sRetVal += m_ReportDataElement_request.SearchPath;
                    break;
                case Action.HttpWebResponse:
                    sRetVal += m_HttpWebResponse_url;
                    break;
                case Action.AtomFeed:
                    // The resource and the bool are joined through their string forms, so a
                    // summary flag of true appears as True.
                    sRetVal += m_AtomFeed_resource + ", " + m_AtomFeed_summary;
                    break;
                case Action.AtomFeedThumbnail:
                    sRetVal += m_AtomFeedThumbnail_feed.Id;
                    break;
            }
            sRetVal += ")";
            return sRetVal;
        }

        /// <summary>
        /// Each member after None pairs with one SetX/GetX method group above. A new member needs a
        /// matching setter and getter, and a case in GetTraceInfo to show its values in traces.
        /// </summary>
        public enum Action
        {
            None,
            RetrievePrompts,
            ReportMetaData,
            ReportData,
            ReportDataElement,
            HttpWebResponse,
            SendPrompts,
            AtomFeed,
            AtomFeedThumbnail
        }
    }
}
