// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface VBProjects : global::System.Collections.IEnumerable
    {
        int Count { get; }
        global::Microsoft.Vbe.Interop.VBE Parent { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        global::Microsoft.Vbe.Interop.VBProject Add(global::Microsoft.Vbe.Interop.vbext_ProjectType p1);
        global::Microsoft.Vbe.Interop.VBProject Item(object index);
        global::Microsoft.Vbe.Interop.VBProject Open(string bstrPath);
        void Remove(global::Microsoft.Vbe.Interop.VBProject p1);
    }
}
