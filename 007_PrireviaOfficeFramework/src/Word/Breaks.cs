using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A Breaks collection that represents all the page and section breaks in the
	// specified document, range, or selection
	public interface Breaks
	{
		// Returns the Application object within which the Breaks collection resides.
		Application Application { get; }

		// Returns the number of Break objects.  Read-only Long.
		int Count { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared for use through the interface. It is reference equality unless overridden.
		/// </summary>
		bool Equals(object x);

		/// <summary>
		/// Lets foreach walk the breaks. Each item is typed object and needs a cast to Break.
		/// </summary>
		IEnumerator GetEnumerator();
		int GetHashCode();

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		// Returns a single Break object from a Breaks collection.  Read-only Break.
		Break this[int Index] { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
