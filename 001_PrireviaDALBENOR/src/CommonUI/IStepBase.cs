using System.Windows.Forms;
using Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.CommonUI
{

	/// <summary>
	/// Each wizard step pairs one tree node with one report element, both settable so the wizard
	/// can rebind them.
	/// </summary>
	public interface IStepBase
	{
		/// <summary>
		/// Returns true if this is a report element.
		/// </summary>
		bool IsReportElement
		{
			get;
		}

		/// <summary>
		/// Returns true if this is a valid report element to choose.
		/// </summary>
		bool ShowItem
		{
			get;
		}

		/// <summary>
		/// Returns IImport interface to the parent wizard.
		/// </summary>
		IImport ParentWizard
		{
			// Steps reach the wizard only through IImport.
			get;
		}

		/// <summary>
		/// Sets or gets a reference to the Tree Node in the Wizard.
		/// </summary>
		TreeNode TreeNode
		{
			get; set;
		}

		/// <summary>
		/// Sets or gets a reference to the report elemenet.
		/// </summary>
		BaseReportElement ReportElement
		{
			get; set;
		}


	}
}
