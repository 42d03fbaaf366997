// Needed to implement this interface.
using GalnoVex.Communications.rdsv85;

namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// Request and response contract over the rdsv85 service types, where each call takes one
    /// request object and returns its response.
    /// </summary>
    public interface ICMSProvider
    {
        GetOutputResponse getReportInfo(GetReportInfoRequest req);
        GetOutputResponse getReportContent(GetReportDataRequest req);
        GetOutputResponse getOutput(GetOutputRequest req);
        GetPromptAnswersResponse getPrompts(GetPromptAnswersRequest req);
        GetPromptPageResponse getPromptPage(GetPromptPageRequest req);
        /// <summary>
        /// Exposes the underlying ReportDataService itself rather than a single response.
        /// </summary>
        ReportDataService getCMS();
        ReleaseResponse releaseSession(ReleaseRequest req);

    }
}
