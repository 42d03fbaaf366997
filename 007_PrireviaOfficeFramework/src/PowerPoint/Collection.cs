/*
 * A minimal collection contract: Count and enumeration, plus the shared UnderlyingCOMObject,
 * Equals and GetHashCode members.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Collection
	{
		int Count
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
