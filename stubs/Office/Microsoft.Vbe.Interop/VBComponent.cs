// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface VBComponent
    {
        global::Microsoft.Vbe.Interop.CodeModule CodeModule { get; }
        global::Microsoft.Vbe.Interop.VBComponents Collection { get; }
        object Designer { get; }
        string DesignerID { get; }
        bool HasOpenDesigner { get; }
        string Name { get; set; }
        global::Microsoft.Vbe.Interop.Properties Properties { get; }
        bool Saved { get; }
        global::Microsoft.Vbe.Interop.vbext_ComponentType Type { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        void Activate();
        object DesignerWindow();
        void Export(string FileName);
    }
}
