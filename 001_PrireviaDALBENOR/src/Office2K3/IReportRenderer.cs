/*
 * Renders report data into an Office document and then refreshes, selects, clears or removes it,
 * at the level of a whole report, a page or a single element. Every operation except ClearStyles
 * returns an IResult for the caller to check. CurrentReport is settable state shared across these
 * calls.
 */
using System.Collections;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Engine.DataSource;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// Renders, refreshes, selects, clears and removes reports in an Office document.
    /// </summary>
    public interface IReportRenderer
    {
        Report CurrentReport
        {
            get;
            set;
        }

        /// <summary>
        /// Styles arrive as an untyped Hashtable, and ClearStyles gives back no result.
        /// </summary>
        IResult RenderStyles(Hashtable styles);

        void ClearStyles();

        IResult RenderReport(Report mReport, bool first, bool last);

        IResult RenderPage(Page repPage, string OffsetRange);

        IResult RenderReport(BaseReportElement mReportElem);

        IResult RefreshReportElement(BaseReportElement repElem, bool format);

        IResult RefreshReport(Report mReport, bool format);

        IResult RefreshPage(Page repPage, bool format);

        IResult RefreshReport(BaseReportElement mReportElem, bool format);

        IResult SelectReport(Report report);

        IResult SelectReport(BaseReportElement element);

        IResult SelectReport(ArrayList objectList);

        /// <summary>
        /// Both clear overloads take refreshWillFollow, which lets the caller say whether a refresh
        /// comes next.
        /// </summary>
        IResult ClearReport(Report report, bool refreshWillFollow);

        IResult ClearReport(BaseReportElement element, bool refreshWillFollow);

        IResult RemoveReport(Report report);

        /// <summary>
        /// This overload removes a single page of the given report.
        /// </summary>
        IResult RemoveReport(Report report, Page page);

        IResult RemoveReport(BaseReportElement element);
    }
}
