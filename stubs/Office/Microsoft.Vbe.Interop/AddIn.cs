// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface AddIn
    {
        global::Microsoft.Vbe.Interop.Addins Collection { get; }
        bool Connect { get; set; }
        string Description { get; set; }
        string Guid { get; }
        object Object { get; set; }
        string ProgId { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
    }
}
