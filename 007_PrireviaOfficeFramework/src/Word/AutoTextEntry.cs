using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// An AutoTextEntry object.  Represents a single AutoText entry.
	public interface AutoTextEntry
	{
		// Returns the Application object within which the AutoTextEntry object resides.
		Application Application { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		// Deletes the specified AutoText entry.
		void Delete();

		/// <summary>
		/// Declared for use through the interface. Unless object.Equals is overridden, two distinct
		/// wrapper instances compare unequal.
		/// </summary>
		bool Equals(object x);
		/// <summary>
		/// Keep consistent with Equals: objects that compare equal must return the same hash code.
		/// </summary>
		int GetHashCode();

		// Returns the index number of the object within the collection of similar
		// objects.  Read-only Long.
		int Index { get; }

		// Inserts the AutoText entry.  The entry's contents are inserted at the range
		// specified by Where. 
		Range Insert(Range Where, ref object RichText);

		// The name of the AutoText entry.  String.
		string Name { get; set; }

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		// The style name of the paragraph style applied to the AutoText entry.
		// Read-only String.
		string StyleName { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }

		// The contents of the AutoText entry.  String.
		string Value { get; set; }
	}
}
