using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Type: Prirevia.Office.Framework.Word.AutoCaptions
	// A collection of AutoCaption objects that represents the automatic captions for
	// the Application object.  The members of the collection represent the sets of
	// captions that are managed by the AutoCaption feature.  By default, Microsoft
	// Word includes several types of automatic captions.  For example, when the
	// AutoCaption for the "Microsoft Equation 3.0" application is enabled, captions
	// are automatically created by default under objects of type Equation.
	public interface AutoCaptions
	{
		/// <summary>
		/// Returns the Application object within which the AutoCaptions collection resides.
		/// </summary>
		Application Application { get; }

		// Cancels the most recent AutoCaption insert operation.
		void CancelAutoInsert();

		// Returns the number of items in the specified collection.  Read-only Long.
		int Count { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared for use through the interface. Without an override this is reference equality.
		/// </summary>
		bool Equals(object x);

		// Returns the specified member of the collection.  An AutoCaption object.
		AutoCaption get_Item(ref object Index);

		/// <summary>
		/// foreach works through this method even though the interface does not extend IEnumerable.
		/// Each item comes back typed as object.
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
