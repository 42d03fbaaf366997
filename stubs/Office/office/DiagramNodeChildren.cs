// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface DiagramNodeChildren : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.DiagramNode FirstChild { get; }
        global::Microsoft.Office.Core.DiagramNode LastChild { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.DiagramNode AddNode(object Index, object NodeType);
        global::Microsoft.Office.Core.DiagramNode Item(object Index);
        void SelectAll();
    }
}
