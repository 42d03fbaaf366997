// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SharedWorkspaceMember
    {
        object Application { get; }
        int Creator { get; }
        string DomainName { get; }
        string Email { get; }
        string Id { get; }
        string Name { get; }
        object Parent { get; }
        void Delete();
    }
}
