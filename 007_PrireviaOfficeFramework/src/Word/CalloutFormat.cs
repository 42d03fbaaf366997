using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A CalloutFormat object that contains callout-formatting properties for the
	// specified object.
	//
	// Use the Callout property to return the CalloutFormat object.  The Callout
	// property applies only to shapes whose Type property is
	// msoCalloutOne, msoCalloutTwo, msoCalloutThree, or msoCalloutFour.
	public interface CalloutFormat
	{
		// True to insert an accent bar between the callout text and the line that
		// connects the callout to the point of origin.
		MsoTriState Accent { get; set; }

		// Returns or sets a MsoCalloutAngleType value that specifies the angle of the
		// callout line.
		MsoCalloutAngleType Angle { get; set; }

		// Returns the Application object within which the CalloutFormat object resides.
		Application Application { get; }

		// True to automatically attach the connecting line to the most appropriate edge
		// of the text box.
		MsoTriState AutoAttach { get; set; }

		// True to automatically specify the length of the first segment of the callout
		// line.
		MsoTriState AutoLength { get; }

		// Sets the first segment of the callout line to the default length.
		void AutomaticLength();

		// Returns or sets a MsoTriState value that indicates whether a border is displayed
		// around the callout.
		MsoTriState Border { get; set; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		// Sets the distance from the top edge of the callout to the horizontal segment of
		// the callout line.
		// Argument: Specifies the distance, in points, for the horizontal segment of the
		// callout line.
		void CustomDrop(float Drop);

		// Sets the length of the first segment of the callout line.
		// Argument: Specifies the length to be set, in points, of the first segment of the
		// callout line.
		void CustomLength(float Length);

		// Returns the distance from the top edge of the callout to the horizontal segment
		// of the callout line.  Single.
		float Drop { get; }

		// Returns a MsoCalloutDropType value that specifies where the callout line
		// attaches to the callout text box.   Read-only.
		MsoCalloutDropType DropType { get; }

		/// <summary>
		/// Declared so the member can be called through the interface. An implementing class
		/// satisfies it with object.Equals, which compares references unless overridden, so two
		/// CalloutFormat wrappers obtained separately compare unequal.
		/// </summary>
		bool Equals(object x);

		// Returns or sets the distance from the horizontal segment of the callout line to
		// the end of the callout line.  Single.
		float Gap { get; set; }

		/// <summary>
		/// Must stay consistent with Equals: objects that compare equal have to return the same
		/// hash code, or dictionaries and hash sets keyed on them will miss entries.
		/// </summary>
		int GetHashCode();

		// Returns the length of the first segment of the specified callout line
		// measured from the point of origin.  Read-only Single.
		float Length { get; }

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface.
		object Parent { get; }

		// Specifies where the callout line attaches to the callout text box.
		// Argument: A MsoCalloutDropType value for the starting position of the
		// callout line.
		void PresetDrop(MsoCalloutDropType DropType);

		// Returns or sets a MsoCalloutType value that specifies the type of the callout
		// specified by the shape.
		MsoCalloutType Type { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
