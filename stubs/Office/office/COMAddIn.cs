// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface COMAddIn
    {
        object Application { get; }
        bool Connect { get; set; }
        int Creator { get; }
        string Description { get; set; }
        string Guid { get; }
        object Object { get; set; }
        object Parent { get; }
        string ProgId { get; }
    }
}
