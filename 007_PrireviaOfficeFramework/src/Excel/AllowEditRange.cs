/*
 * Declares one editable-range entry: a settable Range and Title, a Users list, and the
 * ChangePassword, Unprotect and Delete calls.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// AllowEditRange Interface
	/// </summary>
	public interface AllowEditRange
	{
		void ChangePassword(string Password);
		void Delete();
		bool Equals(object x);
		int GetHashCode();
		Range Range {get;set;}
		string Title {get;set;}
		object UnderlyingCOMObject{get;}
		void Unprotect(object Password);
		UserAccessList Users {get;}
	}
}
