// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface Reference
    {
        bool BuiltIn { get; }
        global::Microsoft.Vbe.Interop.References Collection { get; }
        string Description { get; }
        string FullPath { get; }
        string Guid { get; }
        bool IsBroken { get; }
        int Major { get; }
        int Minor { get; }
        string Name { get; }
        global::Microsoft.Vbe.Interop.vbext_RefKind Type { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
    }
}
