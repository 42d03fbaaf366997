/*
 * An int-indexed ColorScheme collection whose Add takes an existing ColorScheme as its argument
 * and returns a ColorScheme.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ColorSchemes
	{
		ColorScheme this[int Index]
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

		ColorScheme Add(ColorScheme Scheme);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
