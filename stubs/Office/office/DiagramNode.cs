// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface DiagramNode
    {
        object Application { get; }
        global::Microsoft.Office.Core.DiagramNodeChildren Children { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.IMsoDiagram Diagram { get; }
        global::Microsoft.Office.Core.MsoOrgChartLayoutType Layout { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.DiagramNode Root { get; }
        global::Microsoft.Office.Core.Shape Shape { get; }
        global::Microsoft.Office.Core.Shape TextShape { get; }
        global::Microsoft.Office.Core.DiagramNode AddNode(object Pos, object NodeType);
        global::Microsoft.Office.Core.DiagramNode CloneNode(bool CopyChildren, global::Microsoft.Office.Core.DiagramNode p2, object Pos);
        void Delete();
        void MoveNode(global::Microsoft.Office.Core.DiagramNode p1, object Pos);
        global::Microsoft.Office.Core.DiagramNode NextNode();
        global::Microsoft.Office.Core.DiagramNode PrevNode();
        void ReplaceNode(global::Microsoft.Office.Core.DiagramNode p1);
        void SwapNode(global::Microsoft.Office.Core.DiagramNode p1, bool SwapChildren);
        void TransferChildren(global::Microsoft.Office.Core.DiagramNode p1);
    }
}
