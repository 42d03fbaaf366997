// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface IMsoDiagram
    {
        object Application { get; }
        dynamic AutoFormat { get; set; }
        dynamic AutoLayout { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.DiagramNodes Nodes { get; }
        object Parent { get; }
        dynamic Reverse { get; set; }
        dynamic Type { get; }
        void Convert(object Type);
        void FitText();
    }
}
