// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SharedWorkspaceMembers : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool ItemCountExceeded { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.SharedWorkspaceMember Add(string Email, string DomainName, string DisplayName, object Role);
        global::Microsoft.Office.Core.SharedWorkspaceMember this[int Index] { get; }
    }
}
