// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SharedWorkspaceTask
    {
        object Application { get; }
        string AssignedTo { get; set; }
        string CreatedBy { get; }
        object CreatedDate { get; }
        int Creator { get; }
        string Description { get; set; }
        object DueDate { get; set; }
        string ModifiedBy { get; }
        object ModifiedDate { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoSharedWorkspaceTaskPriority Priority { get; set; }
        global::Microsoft.Office.Core.MsoSharedWorkspaceTaskStatus Status { get; set; }
        string Title { get; set; }
        void Delete();
        void Save();
    }
}
