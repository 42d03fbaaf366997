using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Represents an XML namespace Uri and prefix pair.
	/// </summary>
	public interface XmlNamespace
	{
		/// <summary>
		/// Default member of the namespace; its text comes from the wrapped COM object. Uri and
		/// Prefix are exposed separately below.
		/// </summary>
		string _Default { get; }

		/// <summary>
		/// Gets the top-level Application object.
		/// </summary>
		Application Application { get; }

		/// <summary>
		/// Gets a value that indicates theapplication in which this object was created.
		/// </summary>
		XlCreator Creator { get; }

		/// <summary>
		/// Determines whether the specified object wraps the same underlying object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		bool Equals(object x);

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns></returns>
		int GetHashCode();

		/// <summary>
		/// Gets the prefix of the namespace.
		/// </summary>
		string Prefix { get; }

		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		object UnderlyingCOMObject { get; }

		/// <summary>
		/// Gets the Uri of the namespace.
		/// </summary>
		string Uri { get; }
	}
}
