/*
 * A LineFormat collection indexed by PpBorderType, so each border is fetched by its enum value
 * rather than by position.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Borders
	{
		LineFormat this[PpBorderType Index]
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

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
