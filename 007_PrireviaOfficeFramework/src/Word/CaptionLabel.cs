using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Type: Prirevia.Office.Framework.Word.CaptionLabel

	// Represents a caption label.  A caption label associates a label with an object in
	// the document, and includes optional numbering and position information.  You use
	// the CaptionLabels property to return the CaptionLabels collection.  Then you can
	// use the Item method of the collection to return a single CaptionLabel object.
	
	// For example, in a new Word document the collection contains built-in caption
	// labels such as Figure, Table and Equation.  The following Microsoft Visual Basic
	// code returns the caption label used to label tables.
	// 
	//   Dim cptLabel As CaptionLabel
	//   Set cptLabel = ActiveDocument.CaptionLabels("Table")
	// 
	// The following example defines a caption label named "Illustration" and sets
	// its numbering options.
	// 
	//   Sub DefineIllustrationType()
	//   Dim rngSelection As Range
	//   Dim clsCaption As CaptionLabels
	//   Dim clsNumberigScheme As ListFormat
	//   Set rngSelection = Selection.Range
	//   Set clsCaption = ActiveDocument.CaptionLabels
	//   clsCaption.Add Name:="Illustration"
	//   Set clsNumberigScheme = rngSelection.ListFormat
	//   clsNumberigScheme.ApplyOutlineNumberDefault
	//   clsCaption("Illustration").NumberStyle = wdCaptionNumberStyleArabic
	//   clsCaption("Illustration").IncludeChapterNumber = True
	//   clsCaption("Illustration").Separator = wdSeparatorHyphen
	//   End Sub
	public interface CaptionLabel
	{
		// Returns the Application object within which the CaptionLabel object resides.
		//  Read-only.
		Application Application { get; }

		// True if the caption is a built-in type.  Read-only.
		bool BuiltIn { get; }

		// The outline level that will be used if chapter numbers are included in the
		// caption.
		int ChapterStyleLevel { get; set; }

		// Returns a 32-bit integer that indicates in which application this object was
		// made.  Read-only.
		int Creator { get; }

		/// <summary>
		/// Deletes this caption label from the CaptionLabels collection that Parent returns.
		/// </summary>
		void Delete();

		/// <summary>
		/// Declared for use through the interface. Unless object.Equals is overridden, two
		/// CaptionLabel wrapper instances compare unequal even when fetched by the same name.
		/// </summary>
		bool Equals(object x);
		/// <summary>
		/// Must stay consistent with Equals: objects that compare equal have to return the same
		/// hash code, or hash-based collections keyed on labels miss entries.
		/// </summary>
		int GetHashCode();

		// Specifies the ID of the built-in CaptionLabel.  Read-only.
		WdCaptionLabelID ID { get; }

		// True to include the chapter number in the caption.
		bool IncludeChapterNumber { get; set; }

		// Returns the name of the CaptionLabel.  Type String.  Read-only.
		string Name { get; }

		// Specifies the number style used for the caption.
		WdCaptionNumberStyle NumberStyle { get; set; }

		// Returns the parent of the captionLabel.  This is a Word.CaptionLabels object.
		//  Read-only.
		object Parent { get; }

		// Returns a WdCaptionPosition constant that indicates the position of the caption
		// label.
		WdCaptionPosition Position { get; set; }

		// Returns the separator placed between the chapter and label number in the
		// caption, when included.  Read/write.
		WdSeparatorType Separator { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
