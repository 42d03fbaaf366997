using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Provides properties and methods to browse a document using the current Target
	// setting
	public interface Browser
	{
		// Returns the Application object within which the Browser object resides.
		Application Application { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		bool Equals(object x);
		int GetHashCode();
		/// <summary>
		/// Moves to the next item of the kind selected by Target.
		/// </summary>
		void Next();

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		/// <summary>
		/// Moves to the previous item of the kind selected by Target.
		/// </summary>
		void Previous();

		// The browse target.
		WdBrowseTarget Target { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
