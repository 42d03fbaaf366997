/*
 * Declares a countable, enumerable collection of WebPageFont entries, indexed by MsoCharacterSet
 * rather than by position or name.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
	/// <summary>
	/// WebPageFonts Interface
	/// </summary>
	public interface WebPageFonts
	{
		object Application {get;}
		int Count{get;}
		int Creator{get;}
		bool Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		WebPageFont this[MsoCharacterSet Index]{get;}
		object UnderlyingCOMObject{get;}
	}
}
