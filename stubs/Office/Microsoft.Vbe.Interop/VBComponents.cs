// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface VBComponents : global::Microsoft.Vbe.Interop._VBComponents, global::System.Collections.IEnumerable
    {
        int Count { get; }
        global::Microsoft.Vbe.Interop.VBProject Parent { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        global::Microsoft.Vbe.Interop.VBComponent Add(object componentType);
        global::Microsoft.Vbe.Interop.VBComponent AddCustom(string ProgId);
        global::Microsoft.Vbe.Interop.VBComponent Import(string FileName);
        global::Microsoft.Vbe.Interop.VBComponent Item(object index);
        void Remove(global::Microsoft.Vbe.Interop.VBComponent p1);
    }
}
