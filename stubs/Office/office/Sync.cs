// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Sync
    {
        object Application { get; }
        int Creator { get; }
        int ErrorType { get; }
        object LastSyncTime { get; }
        object Parent { get; }
        int Status { get; }
        string WorkspaceLastChangedBy { get; }
        void GetUpdate();
        void OpenVersion(global::Microsoft.Office.Core.MsoSyncVersionType p1);
        void PutUpdate();
        void ResolveConflict(global::Microsoft.Office.Core.MsoSyncConflictResolutionType p1);
        void Unsuspend();
    }
}
