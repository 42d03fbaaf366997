/*
 * Declares a collection of VBProject items with counting, enumeration, indexed lookup, Add by
 * project type, Open from a path and Remove.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// VBProjects Interface
	/// </summary>
	public interface VBProjects
	{
		int Count{get;}
		VBE Parent {get;}
		VBE VBE {get;}
		VBProject Add(vbext_ProjectType Type);
		System.Collections.IEnumerator GetEnumerator();
		VBProject Item(object index);
		VBProject Open(string bstrPath);
		void Remove(VBProject lpc);
	}
}
