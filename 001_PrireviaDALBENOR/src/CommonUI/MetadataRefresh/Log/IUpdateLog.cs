using System.Collections.Generic;

using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    /// <summary>
    /// Collected changes found when comparing a report with its updated version.
    /// </summary>
    public interface IUpdateLog
    {

        Report Report { get; }

        /// <summary>
        /// The changes in this log are applied from this report, while Report stays the original.
        /// </summary>
        Report UpdatedReport { get;}          // the updated version of Report.  This is used to update report

        UpdateResult Result { get; set; }

        List<IAddItem> Adds { get; }

        List<IDeleteItem> Deletes { get; }

        List<IMoveItem> Moves { get; }

        string ErrorInfo { get; }

        /// <summary>
        /// Compares this log with another one; the parameter is a log despite its name.
        /// </summary>
        bool Equal(IUpdateLog report);
    }
}
