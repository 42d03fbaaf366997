// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ODSOColumn
    {
        object Application { get; }
        int Creator { get; }
        int Index { get; }
        string Name { get; }
        object Parent { get; }
        string Value { get; }
    }
}
