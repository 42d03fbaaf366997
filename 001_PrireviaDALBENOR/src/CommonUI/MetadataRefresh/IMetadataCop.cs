using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh
{
	/// <summary>
	/// special metadata checker.
	/// </summary>
	public interface IMetadataCop
	{
		/// <summary>
		/// beginning a comparison of a subtree of metadata.
		/// </summary>
		/// <param name="log">log for comparison</param>
		/// <param name="deletes">set to true if deletes are wanted.</param>
		void ComparisonBegin(IUpdateLog log, bool deletes);

		/// <summary>
		/// add a beElement.
		/// </summary>
		/// <param name="elem">element to add.</param>
		/// <returns>return action to take</returns>
		MetadataAddAnswer AddElement(BaseReportElement elem);

		/// <summary>
		/// delete a bre element.
		/// </summary>
		/// <param name="elem">element to delete.</param>
		/// <returns>return action to take.</returns>
		MetadataDeleteAnswer DeleteElement(BaseReportElement elem);

		/// <summary>
		/// move a bre element.
		/// </summary>
		/// <param name="elem">element to move.</param>
		/// <returns>action to take.</returns>
		MetadataMoveAnswer MoveElement(BaseReportElement elem);

		/// <summary>
		/// ending a comparison of a subtree of metadata.
		/// </summary>
		/// <param name="log">log for comparison</param>
		/// <returns>return true if info was stale, false if not stale</returns>
		bool ComparisonComplete(IUpdateLog log);

		/// <summary>
		/// beginning an update of a subtree on the server.
		/// </summary>
		/// <param name="log">log for comparison</param>
		void UpdateBegin(IUpdateLog log);

		/// <summary>
		/// ending an update of a subtree of metadata.
		/// </summary>
		/// <param name="log">log for comparison</param>
		void UpdateComplete(IUpdateLog log);

		/// <summary>
		/// error hook.
		/// </summary>
		/// <param name="log">log area</param>
		void Error(IUpdateLog log);
	}
}
