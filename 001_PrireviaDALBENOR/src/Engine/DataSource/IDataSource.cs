/*
 * Defines the contracts a data source backend works through: result codes, user capability keys, a
 * result wrapper, a prompt identity, the report operations and a user session. Each IDataSource
 * operation takes ActionArgs and returns an IResult. Its ResultCode tells success, failure or a
 * reason to stop, such as missing credentials, prompts, HTTP authentication or cancellation. Its
 * ResultObject carries an untyped payload that callers must cast.
 */
using System.Collections.Generic;
using Prirevia.DALBENOR.Engine.ActionHandler;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.DALBENOR.Engine.DataSource
{
	/// <summary>
	/// SUCCESS is the first member and so the zero value, which means a default or uninitialized
	/// code reads as success.
	/// </summary>
	public enum ResultCodeEnum
	{
		SUCCESS,
		FAILED,
		MISSINGCREDENTIAL,
		CANCEL,
        PROMPT,
        HttpAuthenticationRequired,
        HttpFormAuthenticationRequired,
        USERCANCEL,
        ALREADYLOGGEDON,
        ALREADYLOGGEDOFF
	}

    /// <summary>
    /// These values are the keys of IUserSession.UserCapabilties, and a Dictionary indexer throws
    /// when a key is absent, so lookups should allow for capabilities that were never filled in.
    /// </summary>
    public enum userCapability
    {
        canReceiveDetailedErrors,

        canUseAdministrationPortal,

        canUseAnalysisStudio,

        canUseBursting,

        canUseCapabilitiesTool,

        canUsePrireviaViewer,

        canUsePrireviaViewerContextMenu,

        canUsePrireviaViewerRunWithOptions,

        canUsePrireviaViewerSelection,

        canUsePrireviaViewerToolbar,

        canUseContentStoreTool,

        canUseControllerAdministration,

        canUseControllerStudio,

        canUseDataManager,

        canUseDirectoryTool,

        canUseDrillThroughAssistant,

        canUseEventStudio,

        canUseHTML,

        canUseIndexSearch,

        canUseMetricsManagerAdministration,

        canUseMetricStudio,

        canUseMetricStudioEditView,

        canUsePlanningAdministration,

        canUsePlanningContributor,

        canUsePortalAdministrationTool,

        canUseQueryStudio,

        canUseQueryStudioAdvancedMode,

        canUseQueryStudioFileManagement,

        canUseReportStudio,

        canUseReportStudioFileManagement,

        canUseScheduling,

        canUseSchedulingPriority,

        canUseSDK,

        canUseServerAdministrationTool,

        canUseSpecifications,

        canUseUserDefinedSQL,

        canUseOfficeConnection

    }

	public interface IResult
	{
        ResultCodeEnum ResultCode { get; }

        object ResultObject { get; }

        /// <summary>
        /// ResultTag is the only settable member, so a caller can attach its own context after the
        /// result is produced.
        /// </summary>
        object ResultTag { get; set; }
	}

	public interface IReportPrompt
	{
		string PromptID
		{
			get;
			set;
		}
		
		string PromptURL
		{
			get;
			set;
		}

	}

	/// <summary>
	/// Every operation has the same ActionArgs-to-IResult signature, so callers can hand any of
	/// them to a single ExecuteRequest-style dispatcher.
	/// </summary>
	public interface IDataSource
	{
        IResult GetReportPrompts(ActionArgs args);
        IResult SetReportPrompts(ActionArgs args);
        IResult GetReportPromptsAndData(ActionArgs args);
        IResult GetReportElementPromptsAndData(ActionArgs args);
        IResult GetReportMetaData(ActionArgs args);
        IResult GetReportData(ActionArgs args);
        IResult GetReportElementData(ActionArgs args);
    }

    public interface IUserSession
    {
        Dictionary<userCapability, bool> UserCapabilties { get; }

        bool IsInitialized { get; }

        string UserName { get; }

        /// <summary>
        /// This is a separate flag beside the canUseOfficeConnection entry in the capability
        /// dictionary.
        /// </summary>
        bool CanUseOfficeConnection { get; }

    }
}
