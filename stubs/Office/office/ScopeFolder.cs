// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ScopeFolder
    {
        object Application { get; }
        int Creator { get; }
        string Name { get; }
        string Path { get; }
        global::Microsoft.Office.Core.ScopeFolders ScopeFolders { get; }
        void AddToSearchFolders();
    }
}
