using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A Characters collection that represents all the characters in a
	// Range.
	public interface Characters
	{
		// Returns the Application object within which the Characters collection resides.
		//  Read-only.
		Application Application { get; }

		// Returns the number of members in the specified collection.  Read-only Long.
		int Count { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared for use through the interface. It is reference equality unless overridden.
		/// </summary>
		bool Equals(object x);

		// Returns a range which consists of the first character in the collection.
		Range First { get; }
		/// <summary>
		/// Lets foreach walk the characters. Each element is typed object and needs a cast.
		/// </summary>
		IEnumerator GetEnumerator();
		int GetHashCode();

		// Returns a range which consists of the last character in the collection.
		Range Last { get; }
		/// <summary>
		/// Returns the parent of the Characters collection.
		/// </summary>
		object Parent { get; }

		// Returns a range which consists of the specified character from the
		// collection.
		Range this[int Index] { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		//  Read-only.
		object UnderlyingCOMObject { get; }
	}
}
