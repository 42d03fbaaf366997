// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface CodePanes : global::System.Collections.IEnumerable
    {
        int Count { get; }
        global::Microsoft.Vbe.Interop.CodePane Current { get; set; }
        global::Microsoft.Vbe.Interop.VBE Parent { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        global::Microsoft.Vbe.Interop.CodePane Item(object index);
    }
}
