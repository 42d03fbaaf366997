// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface UserPermission
    {
        object Application { get; }
        int Creator { get; }
        object ExpirationDate { get; set; }
        object Parent { get; }
        int Permission { get; set; }
        string UserId { get; }
        void Remove();
    }
}
