/*
 * One node in a diagram tree. Root, Children and Diagram link it to the surrounding structure, and
 * NextNode and PrevNode step to other nodes. AddNode, CloneNode, MoveNode, ReplaceNode, SwapNode
 * and TransferChildren restructure the tree relative to a node passed in. Layout is the only
 * settable property.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface DiagramNode
	{
		MsoOrgChartLayoutType Layout
		{
			get;
			set;
		}

		object Application
		{
			get;
		}

		DiagramNodeChildren Children
		{
			get;
		}

		int Creator
		{
			get;
		}

		Diagram Diagram
		{
			get;
		}

		object Parent
		{
			get;
		}

		DiagramNode Root
		{
			get;
		}

		Shape Shape
		{
			get;
		}

		Shape TextShape
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		DiagramNode AddNode(MsoRelativeNodePosition Pos, MsoDiagramNodeType NodeType);

		DiagramNode CloneNode(bool CopyChildren, DiagramNode TargetNode, MsoRelativeNodePosition Pos);

		void Delete();

		bool Equals(object x);

		int GetHashCode();

		void MoveNode(DiagramNode TargetNode, MsoRelativeNodePosition Pos);

		DiagramNode NextNode();

		DiagramNode PrevNode();

		void ReplaceNode(DiagramNode TargetNode);

		void SwapNode(DiagramNode TargetNode, bool SwapChildren);

		void TransferChildren(DiagramNode ReceivingNode);
	}
}
