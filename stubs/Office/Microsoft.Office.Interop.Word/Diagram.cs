// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Diagram
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState AutoFormat { get; set; }
        global::Microsoft.Office.Core.MsoTriState AutoLayout { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.DiagramNodes Nodes { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoTriState Reverse { get; set; }
        global::Microsoft.Office.Core.MsoDiagramType Type { get; }
        void Convert(global::Microsoft.Office.Core.MsoDiagramType p1);
        void FitText();
    }
}
