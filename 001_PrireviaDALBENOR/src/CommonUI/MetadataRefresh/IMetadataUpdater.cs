using System.Collections.Generic;

using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
    /// <summary>
    /// Used to update report metadata.
    /// </summary>
    interface IMetadataUpdater
     {
        /// <summary>
        /// Initializes the updater and ensures that the report is set such that it can be updated.
        /// </summary>
        /// <param name="originalReport">The report object.  The updater must not uses this object to directly modify the object.</param>
        /// <param name="updatedReport">The updated version of the report.</param>
        /// <param name="action">The action that caused the update.</param>
        void Initialize( Report originalReport, Report updatedReport, UIManager.UIAction action );

        /// <summary>
        /// Processes the metadata by searching it for new, deleted and moved elements.
        /// </summary>
        /// <param name="log"></param>
        UpdateResult ProcessMetadata( ref UpdateLog log );

        /// <summary>
        /// Overload that limits processing to the single element with this id; the result reports
        /// the outcome for that element.
        /// </summary>
        UpdateResult ProcessMetadata( ref UpdateLog log, string elementId );

        /// <summary>
        /// Returns a bool from the dialog shown for one report's log.
        /// </summary>
        bool ShowUpdateDialog( UpdateLog log );

        /// <summary>
        /// Batch form of the dialog, taking one log per report, for an update of several reports at
        /// once.
        /// </summary>
        bool ShowUpdateAllDialog( List<UpdateLog> logs );

        bool ShowUpdateDashboardDialog(List<UpdateLog> logs);

        /// <summary>
        /// Applies the changes recorded in the log to the report.
        /// </summary>
        void UpdateReport( UpdateLog log );
    }
}
