/*
 * An int-indexed Column collection with Count and enumeration; Add takes a BeforeColumn int and
 * returns a Column.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Columns
	{
		Column this[int Index]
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

		Column Add(int BeforeColumn);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
