using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A Break object that represents a page or section break.
	public interface Break
	{
		// Returns the Application object within which the Break object resides.
		Application Application { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared for use through the interface. It is reference equality unless overridden.
		/// </summary>
		bool Equals(object x);
		/// <summary>
		/// Must agree with Equals for hash-based collections.
		/// </summary>
		int GetHashCode();

		// The page number on which the break begins.  Read-only Long.
		int PageIndex { get; }

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		// A Range object that represents the break character.  Read-only Range.
		Range Range { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
