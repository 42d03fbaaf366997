// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface VBProject
    {
        string BuildFileName { get; set; }
        global::Microsoft.Vbe.Interop.VBProjects Collection { get; }
        string Description { get; set; }
        string FileName { get; }
        int HelpContextID { get; set; }
        string HelpFile { get; set; }
        global::Microsoft.Vbe.Interop.vbext_VBAMode Mode { get; }
        string Name { get; set; }
        global::Microsoft.Vbe.Interop.vbext_ProjectProtection Protection { get; }
        global::Microsoft.Vbe.Interop.References References { get; }
        bool Saved { get; }
        global::Microsoft.Vbe.Interop.vbext_ProjectType Type { get; }
        global::Microsoft.Vbe.Interop.VBComponents VBComponents { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        void MakeCompiledFile();
        void SaveAs(string FileName);
    }
}
