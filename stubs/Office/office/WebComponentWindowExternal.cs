// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface WebComponentWindowExternal
    {
        object Application { get; }
        string ApplicationName { get; }
        int ApplicationVersion { get; }
        int InterfaceVersion { get; }
        global::Microsoft.Office.Core.WebComponent WebComponent { get; }
        void CloseWindow();
    }
}
