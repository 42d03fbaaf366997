// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public enum vbext_ProjectType
    {
        vbext_pt_HostProject = 100,
        vbext_pt_StandAlone = 101,
    }
}
