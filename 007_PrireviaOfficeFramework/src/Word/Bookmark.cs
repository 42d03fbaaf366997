using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A Bookmark object that represents a single bookmark in a document, selection,
	// or range.
	public interface Bookmark
	{
		// Returns the Application object within which the Bookmark object resides.
		Application Application { get; }

		// True if the bookmark is a table column.  Read-only Boolean.
		bool Column { get; }

		// Sets a new bookmark with the given name at the location of this bookmark.
		Bookmark Copy(string Name);

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		// Deletes the bookmark.
		void Delete();

		// True if the bookmark is empty.  Read-only Boolean.
		bool Empty { get; }

		// The ending character position of the bookmark.  Long.
		int End { get; set; }

		/// <summary>
		/// Declared for use through the interface. Unless the implementation overrides
		/// object.Equals, only the same wrapper instance compares equal.
		/// </summary>
		bool Equals(object x);
		/// <summary>
		/// Must stay consistent with Equals, or hash-based collections keyed on bookmarks will lose
		/// entries.
		/// </summary>
		int GetHashCode();

		// The name of the bookmark.  Read-only String.
		string Name { get; }

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface.
		object Parent { get; }

		// A Range object that represents the portion of the document contained in the
		// bookmark.  Read-only Range.
		Range Range { get; }

		// Selects the bookmark.
		void Select();

		// The starting character position of the bookmark.  Long.
		int Start { get; set; }

		// The story type of the bookmark.  Read-only WdStoryType.
		WdStoryType StoryType { get; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
