using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A CheckBox object that represents a check box form field.  For information about
	// how to use the properties and methods of the Range object to create new check box
	// fields, see the Add method of the FormFields collection.
	public interface CheckBox
	{
		// Returns the Application object within which the CheckBox object resides.
		Application Application { get; }

		// True to size the check box automatically to match the point size of the
		// surrounding text.
		bool AutoSize { get; set; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		// The default checked state of the check box.
		bool Default { get; set; }

		/// <summary>
		/// Declared for use through the interface. Unless object.Equals is overridden, two distinct
		/// CheckBox wrapper instances compare unequal.
		/// </summary>
		bool Equals(object x);
		/// <summary>
		/// Must stay consistent with Equals, or hash-based collections keyed on check boxes lose
		/// entries.
		/// </summary>
		int GetHashCode();

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface.
		object Parent { get; }

		// The height of the check box in points.
		float Size { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }

		// True if the check box is a valid check box form field.  Read-only Boolean.
		bool Valid { get; }

		// True if the check box is checked.
		bool Value { get; set; }
	}
}
