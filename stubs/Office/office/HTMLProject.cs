// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface HTMLProject
    {
        object Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.HTMLProjectItems HTMLProjectItems { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoHTMLProjectState State { get; }
        void Open(object OpenKind);
        void RefreshDocument(bool Refresh);
        void RefreshProject(bool Refresh);
    }
}
