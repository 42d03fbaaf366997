/*
 * Declares an object with a settable active code pane and active project, linked to the
 * VBProjects, Addins, CodePanes, CommandBars and Events collections.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// VBE Interface
	/// </summary>
	public interface VBE
	{
		CodePane ActiveCodePane {get;set;}
		VBProject ActiveVBProject {get;set;}
		object ActiveWindow {get;}
		Addins Addins {get;}
		CodePanes CodePanes {get;}
		CommandBars CommandBars {get;}
		Events Events {get;}
		object MainWindow {get;}
		VBComponent SelectedVBComponent {get;}
		VBProjects VBProjects {get;}
		string Version {get;}
		object Windows {get;}
	}
}
