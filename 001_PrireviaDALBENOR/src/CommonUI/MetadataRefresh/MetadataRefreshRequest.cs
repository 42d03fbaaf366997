/*
 * Drives a metadata refresh through an IMetadataUpdater. Each ProcessMetadata call compares an
 * updated report with the original, keeps the resulting UpdateLog as the current log and appends
 * it to a running list. The dialog methods then ask the updater to show either the current log or
 * the whole list for approval. UpdateReport applies each listed log marked UPDATED and then
 * empties the list. Calls must come in that order, because the dialogs read state that the
 * comparison leaves behind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms; 

using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    public class MetadataRefreshRequest
    {
        
        #region constructor

        /// <summary>
        /// One MetadataUpdater serves every call on this request, which is why ProcessMetadata
        /// calls Initialize again for each comparison.
        /// </summary>
        public MetadataRefreshRequest() 
        {
            m_updater = new MetadataUpdater();
        }

        #endregion //constructor

        #region properties
        private IMetadataUpdater m_updater;
        private UpdateLog m_log;
        private Report m_report = null;
        /// <summary>
        /// Filled by ProcessMetadata and emptied only by UpdateReport, so several comparisons can
        /// be reviewed together before any is applied.
        /// </summary>
        private List<UpdateLog> m_allLogs = new List<UpdateLog>();

        // @param UpdateLog to be reviewed and or used for metadata update
        public UpdateLog Log
        {
            get { return m_log; }
            set { m_log = value; }
        }
        public List<UpdateLog> AllLogs
        {
            get { return m_allLogs; }
        }


        public Report Report
        {
            get { return m_report; }
            set { m_report = value; }
        }
        #endregion //properties

        #region public methods


        /// <summary>
        /// Compares updatedReport with originalReport and returns the result of the comparison.
        /// Multiple updates may be requested in sequence; each call adds its Update Log to AllLogs,
        /// and ShowMetadataUpdateAllDialog() can be used to display all accumulated pages/widget updates for final approval.
        /// </summary>

        public UpdateResult ProcessMetadata(Report updatedReport, Report originalReport, string elementId, UIManager.UIAction action)
        {
			// The current log is cleared before the updater fills it through the ref argument, so
			// a failed run leaves null rather than the previous log.
			m_log = null;
			m_report = originalReport;
			m_updater.Initialize(originalReport, updatedReport, action);

			try
			{
				// The updated layout is copied onto the original before the comparison, and it
				// stays there even if the comparison then throws.
				originalReport.ReportLayout = updatedReport.ReportLayout;

				m_updater.ProcessMetadata(ref m_log, elementId);
				// A log reaches AllLogs only when the comparison returns without an exception.
				m_allLogs.Add(m_log);
			}
			catch (Exception e)
			{
				Utility.Logging.Logging.LogMessage("MetadataRefreshRequest: Exception in ProcessMetadata: " + e.Message);
				Utility.Logging.Logging.LogMessage(e.StackTrace);

				throw e;
			}

            Utility.Logging.Logging.LogMessage("MetadataRefreshRequest::ProcessMetadata - UpdateLog = " + m_log.ToString());

            return m_log.Result;
        }

        public UpdateResult ProcessMetadata(Report updatedReport, Report originalReport)
        {
            // Both shorter overloads pass the MetadataUpdate action; this one also passes a null
            // elementId.
            return ProcessMetadata(updatedReport, originalReport, null, UIManager.UIAction.MetadataUpdate);
        }

        public UpdateResult ProcessMetadata(Report updatedReport, Report originalReport, string elementId)
        {
            return ProcessMetadata(updatedReport, originalReport, elementId, UIManager.UIAction.MetadataUpdate);
        }

        public UpdateResult ShowMetadataUpdateDialog()
        {
            // For NOCHANGE no dialog appears. Otherwise a refusal marks the log CANCELED, and
            // UpdateReport will then skip it. A log must already exist, since m_log is read
            // directly.
            if (m_log.Result != UpdateResult.NOCHANGE && !m_updater.ShowUpdateDialog(m_log))
                m_log.Result = UpdateResult.CANCELED;

            return m_log.Result;
        }

        public UpdateResult ShowMetadataUpdateAllDialog()
        {
            // The return value reflects only the dialog answer; the Result values inside the logs
            // are left unchanged.
            if (!m_updater.ShowUpdateAllDialog(m_allLogs))
                return UpdateResult.CANCELED;

            return UpdateResult.UPDATED;
        }

        public UpdateResult ShowMetadataUpdateDashboardDialog()
        {
            if (!m_updater.ShowUpdateDashboardDialog(m_allLogs))
                return UpdateResult.CANCELED;

            return UpdateResult.UPDATED;
        }

        public void UpdateReport()
        {
            try
            {
                foreach (UpdateLog log in m_allLogs)
                {
                    // Logs that are CANCELED or NOCHANGE are passed over and only logged through
                    // the clear below.
                    if (log.Result == UpdateResult.UPDATED)
                    {
                        Utility.Logging.Logging.LogMessage("MetadataRefreshRequest::UpdateReport - UpdateLog = " + log.ToString());
                        m_updater.UpdateReport(log);
                    }
                }
            }
            catch (Exception e)
            {
                Utility.Logging.Logging.LogMessage("MetadataRefreshRequest: Exception in UpdateReport: " + e.Message);
                Utility.Logging.Logging.LogMessage(e.StackTrace);
                throw e;
            }
            finally
            {
                // The list is emptied even when applying a log throws, so a failed batch cannot be
                // applied again without new comparisons.
                m_allLogs.Clear();
            }
        }

        #endregion //public methods
    }
}
