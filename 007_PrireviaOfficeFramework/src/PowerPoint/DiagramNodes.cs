/*
 * An object-indexed DiagramNode collection like DiagramNodeChildren but without AddNode,
 * FirstChild or LastChild, so it offers only reading, enumeration and selection.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface DiagramNodes
	{
		DiagramNode this[object Index]
		{
			get;
		}

		object Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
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

		void SelectAll();
	}
}
