using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Use the Borders property to return the Borders collection, which contains the
	// four Border objects.
	public interface Border
	{
		// Returns the Application object within which the Border object resides.
		Application Application { get; }

		// Returns or sets a WdPageBorderArt constant that specifies the line style to be
		// used for a page border.
		WdPageBorderArt ArtStyle { get; set; }

		// If the ArtStyle property is set to a WdPageBorderArt constant, its bounding
		// border is measured in points.  The ArtWidth property returns or sets a design
		// width for the bounding border measured in points.  Setting the width is
		// sometimes necessary for using artistic borders.  Long.
		int ArtWidth { get; set; }

		// Returns or sets a WdColor constant that specifies the color for the specified
		// border.
		WdColor Color { get; set; }

		// Returns or sets a WdColorIndex constant that specifies the color of the border.
		// Reading the ColorIndex property returns the numeric value of the border color,
		// if it can be identified with an index as a named color.
		WdColorIndex ColorIndex { get; set; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		/// <summary>
		/// Declared for use through the interface. The inherited object.Equals compares references,
		/// so two Border wrappers obtained separately compare unequal unless the implementation
		/// overrides it.
		/// </summary>
		bool Equals(object x);
		/// <summary>
		/// Must agree with Equals: equal objects need equal hash codes, or hash-based collections
		/// keyed on borders miss lookups.
		/// </summary>
		int GetHashCode();

		// True if the border is an inside border (a border around a cell in a table)
		bool Inside { get; }

		// A WdLineStyle constant that specifies the line style used for the specified
		// border.
		WdLineStyle LineStyle { get; set; }

		// A WdLineWidth constant that specifies the width of the selected border.
		WdLineWidth LineWidth { get; set; }

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		// True if the specified border is displayed.
		bool Visible { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
