/*
 * An int-indexed Comment collection; Add takes the position, author, initials and text that a
 * Comment later exposes read-only.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Comments
	{
		Comment this[int Index]
		{
			get;
		}

		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		Comment Add(float Left, float Top, string Author, string AuthorInitials, string Text);

		bool Equals(object x);

		System.Collections.IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
