/*
 * Declares a count plus an int-indexed list of settable float adjustment values.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Adjustments Interface
	/// </summary>
	public interface Adjustments
	{
		Application Application {get;}
		int Count{get;}
		int Creator{get;}
		bool Equals(object x);
		int GetHashCode();
		float this[int Index]{get;set;}
		object UnderlyingCOMObject{get;}
	}
}
