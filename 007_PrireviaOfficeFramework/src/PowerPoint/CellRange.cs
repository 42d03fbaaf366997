/*
 * An int-indexed Cell collection that also exposes Borders, so border settings can be reached for
 * the whole range at once.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface CellRange
	{
		Cell this[int Index]
		{
			get;
		}

		Application Application
		{
			get;
		}

		Borders Borders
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
