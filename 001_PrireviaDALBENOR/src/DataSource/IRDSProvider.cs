// Needed to implement this interface.
using GalnoVex.Communications.rdsv821;

namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// Same request and response shape as the CMS provider, but built on rdsv821 types.
    /// </summary>
    public interface IRDSProvider
    {
        GetOutputResponse getPromptsAndContent( GetPromptsAndContentRequest req );
        GetOutputResponse getReportInfo(GetReportInfoRequest req);
        GetOutputResponse getReportContent(GetReportContentRequest req);
        /// <summary>
        /// Report info, content, prompts-and-content, updateIDs and getOutput all return
        /// GetOutputResponse.
        /// </summary>
        GetOutputResponse updateIDs(UpdateIDsRequest req);

        GetPromptsResponse getPrompts(GetPromptsRequest req);
        SetPromptsResponse setPrompts(SetPromptsRequest req);

        /// <summary>
        /// getOutput and releaseSession both take an AsyncRequest, and releasing returns a
        /// CancelOutputResponse.
        /// </summary>
        GetOutputResponse getOutput(AsyncRequest req);
        CancelOutputResponse releaseSession(AsyncRequest req);
    }
}
