// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface DocumentLibraryVersion
    {
        object Application { get; }
        string Comments { get; }
        int Creator { get; }
        int Index { get; }
        object Modified { get; }
        string ModifiedBy { get; }
        object Parent { get; }
        void Delete();
        object Open();
        object Restore();
    }
}
