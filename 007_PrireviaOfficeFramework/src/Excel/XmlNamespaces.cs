using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Represents a collection of XmlNamespace objects.
	/// </summary>
	public interface XmlNamespaces
	{
		/// <summary>
		/// Gets the top-level Application object.
		/// </summary>
		Application Application { get; }

		/// <summary>
		/// Returns the number of objects in the collection.
		/// </summary>
		int Count { get; }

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
		/// Returns an enumerator that can iterate through a collection.
		/// </summary>
		IEnumerator GetEnumerator();

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns></returns>
		int GetHashCode();

		/// <summary>
		/// Installs a custom XML expansion pack from the specified file on this computer.
		/// </summary>
		/// <param name="Path"></param>
		/// <param name="InstallForAllUsers"></param>
		void InstallManifest(string Path, object InstallForAllUsers);

		/// <summary>
		/// Returns a single object from the collection.
		/// </summary>
		/// <param name="Index"></param>
		/// <returns></returns>
		XmlNamespace this[object Index] { get; }

		/// <summary>
		/// Gets the wrapped COM object.
		/// </summary>
		object UnderlyingCOMObject { get; }

		/// <summary>
		/// Gets the default namespace Uri.
		/// </summary>
		string Value { get; }
	}
}
