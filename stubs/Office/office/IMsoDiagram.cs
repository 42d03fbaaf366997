// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface IMsoDiagram
    {
        object Application { get; }
        global::Microsoft.Office.Core.MsoTriState AutoFormat { get; set; }
        global::Microsoft.Office.Core.MsoTriState AutoLayout { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.DiagramNodes Nodes { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoTriState Reverse { get; set; }
        global::Microsoft.Office.Core.MsoDiagramType Type { get; }
        void Convert(object Type);
        void FitText();
    }
}
