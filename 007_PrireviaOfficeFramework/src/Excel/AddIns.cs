/*
 * Declares a collection of AddIn items that is counted, enumerated, indexed by an untyped key and
 * extended through Add with a file name.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// AddIns Interface
	/// </summary>
	public interface AddIns
	{
		AddIn Add(string Filename, object CopyFile);
		Application Application {get;}
		int Count{get;}
		XlCreator Creator {get;}
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		AddIn this[object Index]{get;}
		object UnderlyingCOMObject{get;}
	}
}
