/*
 * A scheme of RGBColor entries indexed by PpColorSchemeIndex, with Count, enumeration, and Delete
 * for the whole scheme.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ColorScheme
	{
		RGBColor this[PpColorSchemeIndex Index]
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

		void Delete();

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
