/*
 * One comment: author name, index and initials, a DateTime, Left and Top floats, and Text, all
 * read-only, with Delete as the only changing member.
 */
using System;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Comment
	{
		Application Application
		{
			get;
		}

		string Author
		{
			get;
		}

		int AuthorIndex
		{
			get;
		}

		string AuthorInitials
		{
			get;
		}

		DateTime DateTime
		{
			get;
		}

		float Left
		{
			get;
		}

		object Parent
		{
			get;
		}

		string Text
		{
			get;
		}

		float Top
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		void Delete();

		bool Equals(object x);

		int GetHashCode();
	}
}
