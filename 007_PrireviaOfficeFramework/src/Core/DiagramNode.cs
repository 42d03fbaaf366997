/*
 * Declares a diagram node wrapper for editing a node tree: AddNode, CloneNode, MoveNode,
 * ReplaceNode, SwapNode and TransferChildren act on this node together with a position or another
 * DiagramNode, NextNode and PrevNode return neighbouring nodes, and Root, Children, Diagram, Shape
 * and TextShape reach the surrounding structure.
 */
namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for DiagramNode interface
    /// </summary>
    public interface DiagramNode
    {

        DiagramNode AddNode(MsoRelativeNodePosition Pos, MsoDiagramNodeType NodeType);

        object Application { get; }

        DiagramNodeChildren Children { get; }

        /// <summary>
        /// The bool chooses whether children are copied, while the target node and
        /// MsoRelativeNodePosition give the place of the copy.
        /// </summary>
        DiagramNode CloneNode(bool CopyChildren, DiagramNode TargetNode, MsoRelativeNodePosition Pos);

        int Creator { get; }

        void Delete();

        IMsoDiagram Diagram { get; }

        bool Equals(object x);

        int GetHashCode();

        MsoOrgChartLayoutType Layout { get; set; }

        void MoveNode(DiagramNode TargetNode, MsoRelativeNodePosition Pos);

        DiagramNode NextNode();

        object Parent { get; }

        DiagramNode PrevNode();

        void ReplaceNode(DiagramNode TargetNode);

        DiagramNode Root { get; }

        Shape Shape { get; }

        void SwapNode(DiagramNode TargetNode, bool SwapChildren);

        Shape TextShape { get; }

        void TransferChildren(DiagramNode ReceivingNode);

        object UnderlyingCOMObject { get; }
    }
}
