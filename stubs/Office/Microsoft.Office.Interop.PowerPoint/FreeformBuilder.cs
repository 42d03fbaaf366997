// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface FreeformBuilder
    {
        object Application { get; }
        int Creator { get; }
        object Parent { get; }
        void AddNodes(global::Microsoft.Office.Core.MsoSegmentType p1, global::Microsoft.Office.Core.MsoEditingType p2, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        global::Microsoft.Office.Interop.PowerPoint.Shape ConvertToShape();
    }
}
