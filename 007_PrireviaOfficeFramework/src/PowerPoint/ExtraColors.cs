/*
 * A list of int colors indexed by position; Add takes an int Type and returns nothing, unlike the
 * other Add methods in these collections.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ExtraColors
	{
		int this[int Index]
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

		void Add(int Type);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
