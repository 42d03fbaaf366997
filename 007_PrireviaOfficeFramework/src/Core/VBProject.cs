/*
 * Declares a VB project: its names, help settings, mode, protection and type, its References and
 * VBComponents, plus SaveAs and MakeCompiledFile.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// VBProject Interface
	/// </summary>
	public interface VBProject
	{
		/// <summary>
		/// Create takes an untyped object and returns a VBProject, so the parameter's type does not
		/// constrain what may be passed.
		/// </summary>
		VBProject Create(object obj);

		object Application {get;}
		string BuildFileName{get;set;}
		VBProjects Collection {get;}
		string  Description {get;set;}
		string  FileName {get;}
		int HelpContextID {get;set;}
		string  HelpFile {get;set;}
		vbext_VBAMode Mode {get;}
		string  Name {get;set;}
		object  Parent {get;}
		vbext_ProjectProtection Protection {get;}
		References References {get;}
		bool Saved {get;}
		vbext_ProjectType Type {get;}
		VBComponents VBComponents {get;}
		VBE VBE {get;}
		void MakeCompiledFile();
		void SaveAs(string FileName);
	}
}
