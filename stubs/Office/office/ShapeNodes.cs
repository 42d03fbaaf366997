// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ShapeNodes : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        void Delete(int Index);
        void Insert(int Index, object SegmentType, object EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
        global::Microsoft.Office.Core.ShapeNode Item(object Index);
        void SetEditingType(int Index, object EditingType);
        void SetPosition(int Index, float X1, float Y1);
        void SetSegmentType(int Index, object SegmentType);
    }
}
