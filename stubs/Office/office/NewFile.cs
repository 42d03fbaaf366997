// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface NewFile
    {
        object Application { get; }
        int Creator { get; }
        bool Add(string FileName, object Section, object DisplayName, object Action);
        bool Remove(string FileName, object Section, object DisplayName, object Action);
    }
}
