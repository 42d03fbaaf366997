// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface GroupShapes : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.Shape Item(object Index);
        global::Microsoft.Office.Core.ShapeRange Range(object Index);
    }
}
