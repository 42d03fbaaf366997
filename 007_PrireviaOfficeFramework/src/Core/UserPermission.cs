/*
 * Declares one user's permission entry: a read-only UserId, a settable int Permission and an
 * untyped ExpirationDate, removable through Remove.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// UserPermission Interface
	/// </summary>
	public interface UserPermission
	{
		object Application {get;}
		int Creator{get;}
		bool Equals(object x);
		Object ExpirationDate {get;set;}
		int GetHashCode();
		object Parent {get;}
		int Permission {get;set;}
		void Remove();
		object UnderlyingCOMObject{get;}
		string UserId {get;}
	}
}
