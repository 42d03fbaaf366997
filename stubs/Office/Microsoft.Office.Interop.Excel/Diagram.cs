// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Diagram
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState AutoFormat { get; set; }
        global::Microsoft.Office.Core.MsoTriState AutoLayout { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.DiagramNodes Nodes { get; }
        global::Microsoft.Office.Core.MsoTriState Reverse { get; set; }
        global::Microsoft.Office.Core.MsoDiagramType Type { get; }
        void Convert(global::Microsoft.Office.Core.MsoDiagramType p1);
        void FitText();
    }
}
