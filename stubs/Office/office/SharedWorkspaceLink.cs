// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SharedWorkspaceLink
    {
        object Application { get; }
        string CreatedBy { get; }
        object CreatedDate { get; }
        int Creator { get; }
        string Description { get; set; }
        string ModifiedBy { get; }
        object ModifiedDate { get; }
        string Notes { get; set; }
        object Parent { get; }
        string URL { get; set; }
        void Delete();
        void Save();
    }
}
