using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Type: Prirevia.Office.Framework.Word.AutoCaption

	// AutoCaption object.  Provides access to the automatic caption settings that
	// are part of an AutoCaptions collection.
	
	// The members of the AutoCaptions collection represent the sets of captions
	// that are managed by the AutoCaption feature.
	
	// By default, Microsoft Word includes several types of automatic captions:
	
	// AutoCaption Name     CaptionLabel Name
	// -----------------       --------------------------
	// Microsoft Clip Gallery Figure
	// Microsoft Equation 3.0    Equation
	// Microsoft Excel Chart 8.0    Figure
	// Microsoft Excel Macrosheet 4.0    Figure
	// Microsoft Excel Worksheet 8.0    Figure
	// Microsoft Excel Worksheet    Figure
	// Microsoft Graph Chart 97    Figure
	// Microsoft Graph Chart    Figure
	// Microsoft Org Chart 2.0    Figure
	// Microsoft WordGraphic     Figure
	// Package     Figure
	// Picture (Device Independent Bitmap)     Figure
	// Paintbrush Picture     Figure
	public interface AutoCaption
	{
		// Returns the Application object within which the AutoCaption object resides.
		Application Application { get; }

		// True to enable automatic captions for the specified member of the
		// AutoCaptions collection
		bool AutoInsert { get; set; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared here so the member can be called through the interface. An implementing class
		/// satisfies it with object.Equals, which compares references unless the class overrides
		/// it.
		/// </summary>
		bool Equals(object x);

		// The CaptionLabel for the AutoCaption.  You can pass a WdCaptionLabelID
		// constant as an argument to the Item method of the CaptionLabels collection
		// to return one its members.  You can also pass a string containing the name of
		// the caption label.  A caption label associates a label with an object in the
		// document, and includes optional numbering and position information.  Read-only
		// Object.
		object get_CaptionLabel();

		/// <summary>
		/// Must agree with Equals: two objects that compare equal have to return the same hash
		/// code, or dictionaries and hash sets keyed on them will miss entries.
		/// </summary>
		int GetHashCode();

		// Returns the index number of the object within the collection of similar
		// objects.  Read-only Long.
		int Index { get; }
		
		// The name of the AutoCaption.  Read-only String
		string Name { get; }

		// Returns the parent of the object.  Type is a subinterface of Interface 
		// Read-only Interface
		object Parent { get; }

		/// <summary>
		/// Setter half of the CaptionLabel accessor pair. The value is passed by ref as object, so
		/// pass a variable of type object that holds the label ID or name, not a literal.
		/// </summary>
		void set_CaptionLabel(ref object prop);

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
