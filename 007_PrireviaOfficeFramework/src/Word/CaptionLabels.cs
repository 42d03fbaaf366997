using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Represents a collection of CaptionLabel objects.  You use the Item method of the
	// CaptionLabels collection to return a single CaptionLabel object.

	// New caption labels can be added to the collection with the Add method.
	// 
	// For example, in a new Word document the collection contains built-in caption
	// labels such as figures, tables and equations.  The following Microsoft Visual
	// Basic code returns the caption label used to label tables:
	// 
	// Dim cptLabel As CaptionLabel
	// Set cptLabel = ActiveDocument.CaptionLabels("Table")
	public interface CaptionLabels
	{
		/// <summary>
		/// Adds a caption label with the given name and returns it. The example above then fetches
		/// it again by that name.
		/// </summary>
		CaptionLabel Add(string Name);
		Application Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		/// <summary>
		/// Index is passed by ref as object, so a name such as "Table" must be held in an object
		/// variable.
		/// </summary>
		CaptionLabel get_Item(ref object Index);
		IEnumerator GetEnumerator();
		int GetHashCode();
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	}
}
