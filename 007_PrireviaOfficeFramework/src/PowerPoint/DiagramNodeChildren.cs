/*
 * The child list of a DiagramNode, indexed by an untyped object, with FirstChild and LastChild
 * shortcuts and SelectAll; AddNode takes an object Index plus the MsoDiagramNodeType to add.
 */
using Prirevia.Office.Framework.Core;
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface DiagramNodeChildren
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

		DiagramNode FirstChild
		{
			get;
		}

		DiagramNode LastChild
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

		DiagramNode AddNode(object Index, MsoDiagramNodeType NodeType);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();

		void SelectAll();
	}
}
