// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ShapeNodes : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        void Delete(int Index);
        void Insert(int Index, global::Microsoft.Office.Core.MsoSegmentType p2, global::Microsoft.Office.Core.MsoEditingType p3, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        void SetEditingType(int Index, global::Microsoft.Office.Core.MsoEditingType p2);
        void SetPosition(int Index, float X1, float Y1);
        void SetSegmentType(int Index, global::Microsoft.Office.Core.MsoSegmentType p2);
        global::Microsoft.Office.Interop.PowerPoint.ShapeNode this[object Index] { get; }
    }
}
