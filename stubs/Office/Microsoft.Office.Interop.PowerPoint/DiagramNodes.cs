// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface DiagramNodes : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        void SelectAll();
        global::Microsoft.Office.Interop.PowerPoint.DiagramNode this[object Index] { get; }
    }
}
