using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Type: Prirevia.Office.Framework.Word.AutoCorrect

	// An AutoCorrect object that represents the AutoCorrect options and entries.
	// Use the AutoCorrect 
	// property to return an AutoCorrect object.
	public interface AutoCorrect
	{
		// Returns the Application object within which the AutoCorrect object resides.
		Application Application { get; }

		// True to automatically correct words typed with the CAPS LOCK key turned on.
		bool CorrectCapsLock { get; set; }

		// True to automatically correct the day portion of dates in which the day is
		// misspelled (for example, "MOnday 4/12/98" becomes "Monday 4/12/98")
		bool CorrectDays { get; set; }

		// True to automatically correct Hangul and alphabet combinations
		bool CorrectHangulAndAlphabet { get; set; }

		// True to automatically correct words that begin with two initial capital
		// letters
		bool CorrectInitialCaps { get; set; }

		// True to automatically correct text when CAPS LOCK is on
		bool CorrectKeyboardSetting { get; set; }

		// True to automatically correct the first letter of a sentence to uppercase even
		// if it is typed as lowercase
		bool CorrectSentenceCaps { get; set; }

		// True to automatically capitalize the first letter in table cells.
		bool CorrectTableCells { get; set; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		// True to display an AutoCorrect flag when text has been automatically corrected
		bool DisplayAutoCorrectOptions { get; set; }

		// The collection of AutoCorrectEntry objects in the AutoCorrect list.  Read-only
		// AutoCorrectEntries.
		AutoCorrectEntries Entries { get; }

		/// <summary>
		/// Declared so callers holding only the interface can compare. The inherited object.Equals
		/// is reference equality, so two wrapper instances obtained separately compare unequal
		/// unless the implementation overrides it.
		/// </summary>
		bool Equals(object x);

		// True to automatically add abbreviations to the list of first-letter
		// AutoCorrect exceptions.
		bool FirstLetterAutoAdd { get; set; }

		// The FirstLetterExceptions object.  Read-only FirstLetterExceptions.
		FirstLetterExceptions FirstLetterExceptions { get; }

		/// <summary>
		/// Has to match Equals: equal objects must give equal hash codes, or hash-based collections
		/// keyed on them will fail lookups.
		/// </summary>
		int GetHashCode();

		// True to automatically add words to the list of Hangul and alphabet
		// AutoCorrect exceptions
		bool HangulAndAlphabetAutoAdd { get; set; }

		// The HangulAndAlphabetExceptions object.  Read-only HangulAndAlphabetExceptions.
		HangulAndAlphabetExceptions HangulAndAlphabetExceptions { get; }

		// True to automatically add words to the list of other corrections exceptions
		bool OtherCorrectionsAutoAdd { get; set; }

		// The OtherCorrectionsExceptions object.  Read-only OtherCorrectionsExceptions.
		OtherCorrectionsExceptions OtherCorrectionsExceptions { get; }

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface
		object Parent { get; }

		// True to replace text as you type
		bool ReplaceText { get; set; }

		// True to automatically correct text that's underlined by the spelling checker as
		// you type
		bool ReplaceTextFromSpellingChecker { get; set; }

		// True to automatically add words that begin with two initial capital letters to
		// the AutoCorrect exceptions list
		bool TwoInitialCapsAutoAdd { get; set; }

		// The TwoInitialCapsExceptions object.  Read-only TwoInitialCapsExceptions.
		TwoInitialCapsExceptions TwoInitialCapsExceptions { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
