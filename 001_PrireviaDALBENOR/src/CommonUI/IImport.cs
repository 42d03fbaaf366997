using System.Collections;

namespace Prirevia.DALBENOR.CommonUI
{

	/// <summary>
	/// Contract the wizard exposes to its steps, so a step can refresh button state, read used
	/// names and update its tree node.
	/// </summary>
	public interface IImport
	{
		/// <summary>
		/// Sets the enabled properties of control buttons.
		/// </summary>
		void setButtonState();
		/// <summary>
		/// Collection use to track used QNames.  
		/// </summary>
		ArrayList UsedNames
		{
			get;
		}
		/// <summary>
		/// Gets and sets the Visible property of the report wizard. 
		/// </summary>
		bool Visible
		{get; set;}

		/// <summary>
		/// Returns true if page break element iss none,
		/// if it's a new simple element or an inherited element,
		/// therefore indicating it has no child elements.
		/// </summary>
		/// <returns>true if no child table depends on this element.</returns>
		bool isPageBreakNone();

		/// <summary>
		/// Redraws the wizard tree node for the given element after that element changes.
		/// </summary>
		void UpdateTreeNode( Prirevia.DALBENOR.Engine.ReportData.BaseReportElement ele);
 
	}
}
