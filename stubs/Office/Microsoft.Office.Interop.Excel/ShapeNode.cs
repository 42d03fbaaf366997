// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ShapeNode
    {
        object Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoEditingType EditingType { get; }
        object Points { get; }
        global::Microsoft.Office.Core.MsoSegmentType SegmentType { get; }
    }
}
