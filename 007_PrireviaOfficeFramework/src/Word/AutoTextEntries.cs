using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// An AutoTextEntries object.  Represents the AutoText entries for the specified
	// document or attached template.
	public interface AutoTextEntries
	{
		// Creates an AutoText entry and sorts the AutoText entries alphabetically.
		// Returns an AutoTextEntry object that represents the AutoText entry.
		AutoTextEntry Add(string Name, Range Range);
		
		// Appends the range or selection to the spike and returns an AutoTextEntry.
		AutoTextEntry AppendToSpike(Range Range);
		
		// Returns the Application object within which the AutoTextEntries object resides.
		Application Application { get; }
		
		// Returns the number of members in the specified collection.  Read-only Long.
		int Count { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared for use through the interface. Without an override this is reference equality.
		/// </summary>
		bool Equals(object x);

		// An AutoTextEntry object that represents one AutoText entry.  You can use the
		// numeric index to return an object from the collection to which it belongs.
		// Collection indexes always start at 1.
		AutoTextEntry get_Item(ref object Index);

		/// <summary>
		/// Lets foreach walk the entries even though the interface does not extend IEnumerable.
		/// Each element is typed object and needs a cast to AutoTextEntry.
		/// </summary>
		IEnumerator GetEnumerator();
		int GetHashCode();

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
