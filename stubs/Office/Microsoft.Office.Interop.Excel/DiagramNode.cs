// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike Office's interface, this one carries no ComImport or Guid attribute and no DispId on
    /// its members.
    /// </summary>
    public interface DiagramNode
    {
        object Application { get; }
        global::Microsoft.Office.Interop.Excel.DiagramNodeChildren Children { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.IMsoDiagram Diagram { get; }
        global::Microsoft.Office.Core.MsoOrgChartLayoutType Layout { get; set; }
        global::Microsoft.Office.Interop.Excel.DiagramNode Root { get; }
        global::Microsoft.Office.Interop.Excel.Shape Shape { get; }
        global::Microsoft.Office.Interop.Excel.Shape TextShape { get; }
        global::Microsoft.Office.Interop.Excel.DiagramNode AddNode(global::Microsoft.Office.Core.MsoRelativeNodePosition p1, global::Microsoft.Office.Core.MsoDiagramNodeType p2);
        global::Microsoft.Office.Interop.Excel.DiagramNode CloneNode(bool copyChildren, global::Microsoft.Office.Interop.Excel.DiagramNode p2, global::Microsoft.Office.Core.MsoRelativeNodePosition p3);
        void Delete();
        void MoveNode(global::Microsoft.Office.Interop.Excel.DiagramNode p1, global::Microsoft.Office.Core.MsoRelativeNodePosition p2);
        global::Microsoft.Office.Interop.Excel.DiagramNode NextNode();
        global::Microsoft.Office.Interop.Excel.DiagramNode PrevNode();
        void ReplaceNode(global::Microsoft.Office.Interop.Excel.DiagramNode p1);
        void SwapNode(global::Microsoft.Office.Interop.Excel.DiagramNode p1, bool swapChildren);
        void TransferChildren(global::Microsoft.Office.Interop.Excel.DiagramNode p1);
    }
}
