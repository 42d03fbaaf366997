using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// Type: Prirevia.Office.Framework.Word.Bookmarks

	// A Bookmarks object that represents all the bookmarks in the specified document
	public interface Bookmarks
	{
		// Adds a bookmark to the selection or range.  A Bookmark object that represents
		// the new bookmark.
		Bookmark Add(string Name, ref Range Range);
 
		/// <summary>
		/// Returns the Application object within which the Bookmarks collection resides.
		/// </summary>
		Application Application { get; }
 
		// Returns the number of members in the specified collection.  Read-only Long.
		int Count { get; }

		// Returns a 32-bit integer that indicates the application in which this object
		// was created.  Read-only Long.
		int Creator { get; }

		// The method of sorting bookmarks used by Range.Document.Bookmarks.  By default
		// the GoTo dialog box enables the user to sort bookmarks alphabetically.  The
		// WdBookmarkSortBy constant can be one of the following:
		// wdSortByLocation. Sorts the bookmarks in the order in which they appear in the
		// document.
		// wdSortByName. Sorts the bookmarks in alphabetical order by the name of the
		// bookmark.  The default value.
		WdBookmarkSortBy DefaultSorting { get; set; }
 
		/// <summary>
		/// Declared for use through the interface. It is reference equality unless overridden.
		/// </summary>
		bool Equals(object x);

		// Returns True if the specified bookmark has been defined in a document.  If the
		// bookmark has not been defined, returns False.  Boolean.
		bool Exists(string Name);

		// A Bookmark object that represents one bookmark.  You can use the numeric index
		// to return an object from the collection to which it belongs.
		Bookmark get_Item(ref object Index);

		/// <summary>
		/// foreach works through this method even though the interface does not extend IEnumerable.
		/// Each item is typed object and needs a cast to Bookmark.
		/// </summary>
		IEnumerator GetEnumerator();

		/// <summary>
		/// Must return equal values for objects that Equals treats as equal.
		/// </summary>
		int GetHashCode();

		// Returns the parent of the object.  Type is a subinterface of Interface
		// Read-only Interface.
		object Parent { get; }

		// True to display hidden bookmarks in the Go to dialog box.
		bool ShowHidden { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }
	}
}
