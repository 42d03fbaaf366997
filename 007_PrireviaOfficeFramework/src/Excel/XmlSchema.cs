using System;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Represents an XML schema.
	/// </summary>
	public interface XmlSchema
	{
		/// <summary>
		/// Gets the top-level Application object.
		/// </summary>
		Application Application { get; }

		/// <summary>
		/// Gets a value that indicates the application in which this object was created.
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
		/// Gets the name of the schema.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Returns the Uri of the schema and the prefix used internally by Microsoft Office Excel 2007 to refer to the schema.
		/// </summary>
		XmlNamespace Namespace { get; }

		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		object UnderlyingCOMObject { get; }

		/// <summary>
		/// Gets the underlying XML that makes up the schema.
		/// </summary>
		string XML { get; }
	}
}
