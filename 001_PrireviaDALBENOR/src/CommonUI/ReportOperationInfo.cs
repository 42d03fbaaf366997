using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI
{

	/// <summary>
	/// Delegate operation.
	/// </summary>
	public delegate void OperationComplete(Prirevia.DALBENOR.Engine.DataSource.IResult result);

	/// <summary>
	/// This enum defines the report data operations.
	/// </summary>
	public enum GetDataOperation
	{
		/// <summary>
		/// Render report operation. 
		/// </summary>
		RenderReport = 0,
		/// <summary>
		/// Refresh report operation.
		/// </summary>
		RefreshReport = 1,
		/// <summary>
		/// Render report element operation.
		/// </summary>
		RenderElement = 2,
		/// <summary>
		/// Refresh report element operation.
		/// </summary>
		RefreshElement = 3,
		
	}
	/// <summary>
	/// This structure stores the information needed to perform
	/// report operations across threads.
	/// </summary>
	public struct ReportOperationInfo
		{
			/// <summary>
			/// The reporting object used to manage report operations.
			/// </summary>
			public Report Report;
			/// <summary>
			/// The XML element to report on.
			/// </summary>
			public BaseReportElement BaseReportElement;
			/// <summary>
			/// ApplyFormating.
			/// </summary>
			public bool ApplyFormating;
			/// <summary>
			/// PromptID used by the error handler.
			/// </summary>
			public string PromptID;
			/// <summary>
			/// ReportPrompt List Array.
			/// </summary>
			public Prirevia.DALBENOR.Engine.DataSource.IReportPrompt Prompts;
			/// <summary>
			/// Report operation.
			/// </summary>
			public GetDataOperation Operation;
			/// <summary>
			/// The UI callback on complation operation.
			/// </summary>
			public OperationComplete UICallback;

			/// <summary>
			/// First.
			/// </summary>
			public bool First;
			/// <summary>
			/// Last.
			/// </summary>
			public bool Last;
			/// <summary>
			/// position.
			/// </summary>
			public int position;
			/// <summary>
			/// Rendered.
			/// </summary>
			public bool Rendered;
			/// <summary>
			/// checkPromptURL.
			/// </summary>
			public bool checkPromptURL;

		}
}
