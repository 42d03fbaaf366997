/*
 * Contract for one node in a diagram tree. It can add, clone, move, swap, replace and delete
 * nodes, hand its children to another node, and step with NextNode, PrevNode, Root and Children.
 * Here Application is typed object and Creator int, not Application and XlCreator as on Diagram.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface DiagramNode
    {
        DiagramNode AddNode(MsoRelativeNodePosition pos, MsoDiagramNodeType nodeType);

        object Application { get; }

        DiagramNodeChildren Children { get; }

        /// <summary>
        /// The clone is placed relative to pTargetNode according to pos, and copyChildren is passed
        /// as a plain bool.
        /// </summary>
        DiagramNode CloneNode(bool copyChildren, DiagramNode pTargetNode, MsoRelativeNodePosition pos);

        int Creator { get; }

        void Delete();

        /// <summary>
        /// Diagram returns IMsoDiagram, not the Diagram interface declared in this namespace.
        /// </summary>
        IMsoDiagram Diagram { get; }

        bool Equals(object x);

        int GetHashCode();

        MsoOrgChartLayoutType Layout { get; set; }

        void MoveNode(DiagramNode pTargetNode, MsoRelativeNodePosition pos);

        DiagramNode NextNode();

        DiagramNode PrevNode();

        void ReplaceNode(DiagramNode pTargetNode);

        DiagramNode Root { get; }

        Shape Shape { get; }

        void SwapNode(DiagramNode pTargetNode, bool swapChildren);

        Shape TextShape { get; }

        void TransferChildren(DiagramNode pReceivingNode);

        object UnderlyingCOMObject { get; }

    }
}
