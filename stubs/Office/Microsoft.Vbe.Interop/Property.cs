// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface Property
    {
        global::Microsoft.Vbe.Interop.Properties Collection { get; }
        string Name { get; }
        short NumIndices { get; }
        object Object { get; set; }
        global::Microsoft.Vbe.Interop.Properties Parent { get; }
        object Value { get; set; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        object this[object Index1, object Index2, object Index3, object Index4] { get; set; }
    }
}
