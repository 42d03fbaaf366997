// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface SharedWorkspaceTasks : global::System.Collections.IEnumerable
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool ItemCountExceeded { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.SharedWorkspaceTask Add(string Title, object Status, object Priority, object Assignee, object Description, object DueDate);
        global::Microsoft.Office.Core.SharedWorkspaceTask this[int Index] { get; }
    }
}
