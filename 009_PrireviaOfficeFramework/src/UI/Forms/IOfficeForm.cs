/*
 * Events and members a form or user control exposes to framework code.
 */
using System;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.Forms
{
	public interface IOfficeForm : IOfficeUserControl
	{
		event EventHandler Shown;
		
		event EventHandler Load;

		event FormClosedEventHandler FormClosed;
	}

	/// <summary>
	/// Controls use this directly, and forms through IOfficeForm.
	/// </summary>
	public interface IOfficeUserControl
	{
		event EventHandler VisibleChanged;
		bool Visible{get;}

		/// <summary>
		/// Stores previous window size/position
		/// </summary>
		void SetPreferences(PreferencesManager pm);
	}
}
