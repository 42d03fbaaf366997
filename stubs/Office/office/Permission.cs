// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Permission : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        string DocumentAuthor { get; set; }
        bool Enabled { get; set; }
        bool EnableTrustedBrowser { get; set; }
        object Parent { get; }
        bool PermissionFromPolicy { get; }
        string PolicyDescription { get; }
        string PolicyName { get; }
        string RequestPermissionURL { get; set; }
        bool StoreLicenses { get; set; }
        global::Microsoft.Office.Core.UserPermission Add(string UserId, object Permission, object ExpirationDate);
        void ApplyPolicy(string FileName);
        void RemoveAll();
        global::Microsoft.Office.Core.UserPermission this[object Index] { get; }
    }
}
