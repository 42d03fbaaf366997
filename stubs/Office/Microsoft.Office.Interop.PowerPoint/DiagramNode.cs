// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface DiagramNode
    {
        object Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.DiagramNodeChildren Children { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.PowerPoint.Diagram Diagram { get; }
        global::Microsoft.Office.Core.MsoOrgChartLayoutType Layout { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode Root { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape Shape { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape TextShape { get; }
        /// <summary>
        /// Office gives both arguments defaults; this stub requires them and names them p1, p2.
        /// </summary>
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode AddNode(global::Microsoft.Office.Core.MsoRelativeNodePosition p1, global::Microsoft.Office.Core.MsoDiagramNodeType p2);
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode CloneNode(bool CopyChildren, global::Microsoft.Office.Interop.PowerPoint.DiagramNode p2, global::Microsoft.Office.Core.MsoRelativeNodePosition p3);
        void Delete();
        void MoveNode(global::Microsoft.Office.Interop.PowerPoint.DiagramNode p1, global::Microsoft.Office.Core.MsoRelativeNodePosition p2);
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode NextNode();
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode PrevNode();
        void ReplaceNode(global::Microsoft.Office.Interop.PowerPoint.DiagramNode p1);
        void SwapNode(global::Microsoft.Office.Interop.PowerPoint.DiagramNode p1, bool SwapChildren);
        void TransferChildren(global::Microsoft.Office.Interop.PowerPoint.DiagramNode p1);
    }
}
