// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SharedWorkspace
    {
        object Application { get; }
        bool Connected { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.SharedWorkspaceFiles Files { get; }
        global::Microsoft.Office.Core.SharedWorkspaceFolders Folders { get; }
        object LastRefreshed { get; }
        global::Microsoft.Office.Core.SharedWorkspaceLinks Links { get; }
        global::Microsoft.Office.Core.SharedWorkspaceMembers Members { get; }
        string Name { get; set; }
        object Parent { get; }
        string SourceURL { get; set; }
        global::Microsoft.Office.Core.SharedWorkspaceTasks Tasks { get; }
        string URL { get; }
        void CreateNew(object URL, object Name);
        void Delete();
        void Disconnect();
        void Refresh();
        void RemoveDocument();
    }
}
