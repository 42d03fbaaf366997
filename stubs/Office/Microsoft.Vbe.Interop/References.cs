// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface References : global::System.Collections.IEnumerable
    {
        int Count { get; }
        global::Microsoft.Vbe.Interop.VBProject Parent { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        global::Microsoft.Vbe.Interop.Reference AddFromFile(string FileName);
        global::Microsoft.Vbe.Interop.Reference AddFromGuid(string guid, int Major, int Minor);
        global::Microsoft.Vbe.Interop.Reference Item(object index);
        void Remove(global::Microsoft.Vbe.Interop.Reference p1);
    }
}
