// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface DiagramNode
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.DiagramNodeChildren Children { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Diagram Diagram { get; }
        dynamic Layout { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.DiagramNode Root { get; }
        global::Microsoft.Office.Interop.Word.Shape Shape { get; }
        global::Microsoft.Office.Interop.Word.Shape TextShape { get; }
        global::Microsoft.Office.Interop.Word.DiagramNode AddNode(global::Microsoft.Office.Interop.Word.MsoRelativeNodePosition p1, global::Microsoft.Office.Interop.Word.MsoDiagramNodeType p2);
        global::Microsoft.Office.Interop.Word.DiagramNode CloneNode(bool copyChildren, out global::Microsoft.Office.Interop.Word.DiagramNode p2, global::Microsoft.Office.Interop.Word.MsoRelativeNodePosition p3);
        void Delete();
        void MoveNode(out global::Microsoft.Office.Interop.Word.DiagramNode p1, global::Microsoft.Office.Interop.Word.MsoRelativeNodePosition p2);
        global::Microsoft.Office.Interop.Word.DiagramNode NextNode();
        global::Microsoft.Office.Interop.Word.DiagramNode PrevNode();
        void ReplaceNode(out global::Microsoft.Office.Interop.Word.DiagramNode p1);
        void SwapNode(out global::Microsoft.Office.Interop.Word.DiagramNode p1, global::Microsoft.Office.Interop.Word.MsoRelativeNodePosition p2);
        void TransferChildren(out global::Microsoft.Office.Interop.Word.DiagramNode p1);
    }
}
